/*
 * Binds one model object to a long form of input controls and wires the controls so that edits
 * flow back into that object. BindExact is the only entry point. It stores the model and adds
 * click handlers that open a nested editor in a modal FormDialog for a referenced or embedded
 * object. Then, field by field, it loads the current value, pairs the field's validator with its
 * error label and hooks change events. Optional fields get a companion checkbox that mirrors
 * whether the model value is non-null; toggling it writes either the control's value or null into
 * the model. Once every field is wired, it subscribes to the model's PropertyChanged, lays the
 * controls out and calls OnBound.
 */
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4 {
    public partial class UserControlNclpskalVetaType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// The argument must not be null, because fields are read from this.Model below without any
        /// check. Every handler added here reads this.Model when it runs, not the argument, so it
        /// acts on whichever object is bound at that moment.
        /// </summary>
        public void BindExact(Nclp.nclpskalVetaType model) {
            // Passing the instance that is already bound returns at once. Binding the same object
            // twice in a row therefore adds no second set of handlers and does not reload the
            // controls.
            if(this.Model==model) return;
            // Model is set before anything else, because the handlers, the SetValidationResult
            // calls and the loading steps below all go through this.Model.
            this.Model=model;
            
            // Each reference link opens a new editor of the referenced type, hands it this
            // control's Profile and Ctx, and shows it modally with the field name as the title. If
            // the reference is null when clicked, nothing happens.
            this.linkLabelSex_RefResolver.Click+=(o,e)=>{
                if(this.Model.sex_RefResolver==null) return;
                // A new nested control is built on every click, so nothing from an earlier dialog
                // carries over in the control itself. It is bound to the object the model holds
                // for this field, not to a copy made here.
                var uc=new UserControlNclptpsVetaType() { Profile=Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.sex_RefResolver);
                new FormDialog(uc) { Text = "sex" }.ShowDialog();
            };
            // Udal, Stavtyp, Odber, Dieta and Algskal follow the same click pattern as Sex, each
            // with its own editor type.
            this.linkLabelUdal_RefResolver.Click+=(o,e)=>{
                if(this.Model.udal_RefResolver==null) return;
                var uc=new UserControlNclpuvisVetaType() { Profile=Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.udal_RefResolver);
                new FormDialog(uc) { Text = "udal" }.ShowDialog();
            };
            this.linkLabelStavtyp_RefResolver.Click+=(o,e)=>{
                if(this.Model.stavtyp_RefResolver==null) return;
                var uc=new UserControlNclpstsVetaType() { Profile=Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.stavtyp_RefResolver);
                new FormDialog(uc) { Text = "stavtyp" }.ShowDialog();
            };
            this.linkLabelOdber_RefResolver.Click+=(o,e)=>{
                if(this.Model.odber_RefResolver==null) return;
                var uc=new UserControlNclptosVetaType() { Profile=Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.odber_RefResolver);
                new FormDialog(uc) { Text = "odber" }.ShowDialog();
            };
            this.linkLabelDieta_RefResolver.Click+=(o,e)=>{
                if(this.Model.dieta_RefResolver==null) return;
                var uc=new UserControlNclptdsVetaType() { Profile=Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.dieta_RefResolver);
                new FormDialog(uc) { Text = "dieta" }.ShowDialog();
            };
            // The Algskal link, like the others, checks its reference at click time, so a
            // reference set after binding is still picked up.
            this.linkLabelAlgskal_RefResolver.Click+=(o,e)=>{
                if(this.Model.algskal_RefResolver==null) return;
                var uc=new UserControlNclpavisVetaType() { Profile=Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.algskal_RefResolver);
                new FormDialog(uc) { Text = "algskal" }.ShowDialog();
            };

            // The S links open the number editor on the embedded s-values rather than on a
            // resolved reference. When the matching checkbox below is off, the value is null and
            // the click does nothing.
            this.linkLabelExS1.Click+=(o,e)=>{
                if(this.Model.s1==null)return;
                // All eight S links use the same editor type; only the bound property and the
                // dialog title differ.
                var uc=new UserControlNumber6_6semilogtype() { Profile=base.Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.s1);
                new FormDialog(uc) { Text = "s1" }.ShowDialog();
            };
            this.linkLabelExS2.Click+=(o,e)=>{
                if(this.Model.s2==null)return;
                var uc=new UserControlNumber6_6semilogtype() { Profile=base.Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.s2);
                new FormDialog(uc) { Text = "s2" }.ShowDialog();
            };
            this.linkLabelExS3.Click+=(o,e)=>{
                if(this.Model.s3==null)return;
                var uc=new UserControlNumber6_6semilogtype() { Profile=base.Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.s3);
                new FormDialog(uc) { Text = "s3" }.ShowDialog();
            };
            this.linkLabelExS4.Click+=(o,e)=>{
                if(this.Model.s4==null)return;
                var uc=new UserControlNumber6_6semilogtype() { Profile=base.Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.s4);
                new FormDialog(uc) { Text = "s4" }.ShowDialog();
            };
            this.linkLabelExS5.Click+=(o,e)=>{
                if(this.Model.s5==null)return;
                var uc=new UserControlNumber6_6semilogtype() { Profile=base.Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.s5);
                new FormDialog(uc) { Text = "s5" }.ShowDialog();
            };
            this.linkLabelExS6.Click+=(o,e)=>{
                if(this.Model.s6==null)return;
                var uc=new UserControlNumber6_6semilogtype() { Profile=base.Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.s6);
                new FormDialog(uc) { Text = "s6" }.ShowDialog();
            };
            this.linkLabelExS7.Click+=(o,e)=>{
                if(this.Model.s7==null)return;
                var uc=new UserControlNumber6_6semilogtype() { Profile=base.Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.s7);
                new FormDialog(uc) { Text = "s7" }.ShowDialog();
            };
            this.linkLabelExS8.Click+=(o,e)=>{
                if(this.Model.s8==null)return;
                var uc=new UserControlNumber6_6semilogtype() { Profile=base.Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.s8);
                new FormDialog(uc) { Text = "s8" }.ShowDialog();
            };
            // Druhz and Frml go back to the reference-link pattern used at the top.
            this.linkLabelDruhz_RefResolver.Click+=(o,e)=>{
                if(this.Model.druhz_RefResolver==null) return;
                var uc=new UserControlNclpdrzVetaType() { Profile=Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.druhz_RefResolver);
                new FormDialog(uc) { Text = "druhz" }.ShowDialog();
            };
            this.linkLabelFrml_RefResolver.Click+=(o,e)=>{
                if(this.Model.frml_RefResolver==null) return;
                var uc=new UserControlNclpfrmVetaType() { Profile=Profile, Ctx=base.Ctx };
                uc.BindExact(this.Model.frml_RefResolver);
                new FormDialog(uc) { Text = "frml" }.ShowDialog();
            };

            // Klic and Kodskal have no companion checkbox, so their box is always enabled. A null
            // value shows as an empty box, because TextBox turns null Text into an empty string.
            SetValidationResult(this.Model.ValidateKlic,this.labelKlicError);
            // The text is loaded before the TextChanged and KeyUp handlers are attached, so
            // filling the box during binding does not run TextBoxKlicChanged.
            textBoxKlic.Text=this.Model.klic;
            // Both events go to the same method, so it runs for text set by code or paste as well
            // as for keys. A key that changes the text calls it twice, once for each event.
            this.textBoxKlic.TextChanged  +=(o,e)=>TextBoxKlicChanged();
            this.textBoxKlic.KeyUp        +=(o,e)=>TextBoxKlicChanged();

            SetValidationResult(this.Model.ValidateKodskal,this.labelKodskalError);
            // The same load-then-subscribe order keeps binding from calling TextBoxKodskalChanged.
            textBoxKodskal.Text=this.Model.kodskal;
            this.textBoxKodskal.TextChanged  +=(o,e)=>TextBoxKodskalChanged();
            this.textBoxKodskal.KeyUp        +=(o,e)=>TextBoxKodskalChanged();

            // Kodskall is the first optional field. Its box is enabled and its checkbox ticked
            // only when the model value is non-null.
            SetValidationResult(this.Model.ValidateKodskall,this.labelKodskallError);
            textBoxKodskall.Text=this.Model.kodskall;
            // In a chained assignment the rightmost target is set first, so Enabled is set and
            // then Checked gets the same bool. For example, kodskall "AB" makes both true, and
            // null makes both false. No CheckedChanged handler runs here, because it is attached
            // further down.
            checkBox_textBoxKodskall.Checked=textBoxKodskall.Enabled=(this.Model.kodskall!=null);
            this.textBoxKodskall.TextChanged  +=(o,e)=>TextBoxKodskallChanged();
            this.textBoxKodskall.KeyUp        +=(o,e)=>TextBoxKodskallChanged();

            // Ticking enables the box, shows the error label and copies the current text into the
            // model. Unticking disables the box, hides the label and sets the model value to null.
            // The text stays in the box, so ticking again restores what was last typed.
            checkBox_textBoxKodskall.CheckedChanged+=(e,o)=>{
                // Enabled must be true before Select further down, because a disabled control
                // cannot take focus.
                this.labelKodskallError.Visible=this.textBoxKodskall.Enabled=this.checkBox_textBoxKodskall.Checked;
                if(this.checkBox_textBoxKodskall.Checked) {
                    // The text is written even when it is empty, so ticking an empty box makes the
                    // value "" rather than null.
                    this.Model.kodskall=this.textBoxKodskall.Text;
                    this.textBoxKodskall.Select();
                }
                else
                    this.Model.kodskall=null;
            };
            // The same state is applied again after the handler is attached. The checkbox already
            // holds this value, so CheckedChanged is not raised and the model is not written.
            this.textBoxKodskall.Enabled=checkBox_textBoxKodskall.Checked=(this.Model.kodskall!=null);

            // Coded fields use a combo box instead of a text box. When their checkbox is off, the
            // combo and its error label are hidden rather than disabled.
            SetValidationResult(this.Model.ValidateSex,this.labelSexError);
            // Each value-set entry becomes one item, with Value taken from klic and Text taken
            // from n55. ToArray takes a snapshot, so entries added to the value set later do not
            // appear, and an empty value set gives an empty list.
            comboBoxTypedSex.DataSource=Model.sex_ValueSet.Select(o=>new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            // The selection is set before the handlers are attached, so binding does not call
            // ComboBoxTypedSexChanged.
            ControlUtil.SetValue(this.comboBoxTypedSex, Model.sex);
            checkBox_comboBoxTypedSex.Checked=comboBoxTypedSex.Visible=(this.Model.sex!=null);
            // TextChanged covers typed text and SelectedValueChanged covers picks from the list;
            // both go to the same method.
            this.comboBoxTypedSex.TextChanged  +=(o,e)=>ComboBoxTypedSexChanged();
            this.comboBoxTypedSex.SelectedValueChanged  +=(o,e)=>ComboBoxTypedSexChanged();

            // On tick, the combo's current Value becomes the model value. A field that was null
            // therefore takes whatever the combo holds at that moment instead of staying null.
            checkBox_comboBoxTypedSex.CheckedChanged+=(e,o)=>{
                this.labelSexError.Visible=this.comboBoxTypedSex.Visible=this.checkBox_comboBoxTypedSex.Checked;
                if(this.checkBox_comboBoxTypedSex.Checked) {
                    this.Model.sex=comboBoxTypedSex.Value;
                    this.comboBoxTypedSex.Select();
                }
                else
                    this.Model.sex=null;
            };
            // As with Kodskall, re-applying the unchanged state raises no CheckedChanged.
            this.comboBoxTypedSex.Visible=checkBox_comboBoxTypedSex.Checked=(this.Model.sex!=null);

            // Vekd, Vekh, Odbtd and Odbth repeat the Kodskall pattern, each with its own checkbox
            // and error label.
            SetValidationResult(this.Model.ValidateVekd,this.labelVekdError);
            textBoxVekd.Text=this.Model.vekd;
            // A vekd of "" counts as present, because only null leaves the checkbox unticked and
            // the box disabled.
            checkBox_textBoxVekd.Checked=textBoxVekd.Enabled=(this.Model.vekd!=null);
            this.textBoxVekd.TextChanged  +=(o,e)=>TextBoxVekdChanged();
            this.textBoxVekd.KeyUp        +=(o,e)=>TextBoxVekdChanged();

            checkBox_textBoxVekd.CheckedChanged+=(e,o)=>{
                this.labelVekdError.Visible=this.textBoxVekd.Enabled=this.checkBox_textBoxVekd.Checked;
                if(this.checkBox_textBoxVekd.Checked) {
                    this.Model.vekd=this.textBoxVekd.Text;
                    this.textBoxVekd.Select();
                }
                else
                    this.Model.vekd=null;
            };
            this.textBoxVekd.Enabled=checkBox_textBoxVekd.Checked=(this.Model.vekd!=null);

            SetValidationResult(this.Model.ValidateVekh,this.labelVekhError);
            // Vekh loads its text before its checkbox state, so the box shows the value even while
            // it is disabled.
            textBoxVekh.Text=this.Model.vekh;
            checkBox_textBoxVekh.Checked=textBoxVekh.Enabled=(this.Model.vekh!=null);
            this.textBoxVekh.TextChanged  +=(o,e)=>TextBoxVekhChanged();
            this.textBoxVekh.KeyUp        +=(o,e)=>TextBoxVekhChanged();

            checkBox_textBoxVekh.CheckedChanged+=(e,o)=>{
                this.labelVekhError.Visible=this.textBoxVekh.Enabled=this.checkBox_textBoxVekh.Checked;
                if(this.checkBox_textBoxVekh.Checked) {
                    this.Model.vekh=this.textBoxVekh.Text;
                    this.textBoxVekh.Select();
                }
                else
                    this.Model.vekh=null;
            };
            this.textBoxVekh.Enabled=checkBox_textBoxVekh.Checked=(this.Model.vekh!=null);

            SetValidationResult(this.Model.ValidateOdbtd,this.labelOdbtdError);
            // A null odbtd becomes an empty box. If it is ticked without typing, the model gets
            // "".
            textBoxOdbtd.Text=this.Model.odbtd;
            checkBox_textBoxOdbtd.Checked=textBoxOdbtd.Enabled=(this.Model.odbtd!=null);
            this.textBoxOdbtd.TextChanged  +=(o,e)=>TextBoxOdbtdChanged();
            this.textBoxOdbtd.KeyUp        +=(o,e)=>TextBoxOdbtdChanged();

            checkBox_textBoxOdbtd.CheckedChanged+=(e,o)=>{
                this.labelOdbtdError.Visible=this.textBoxOdbtd.Enabled=this.checkBox_textBoxOdbtd.Checked;
                if(this.checkBox_textBoxOdbtd.Checked) {
                    this.Model.odbtd=this.textBoxOdbtd.Text;
                    this.textBoxOdbtd.Select();
                }
                else
                    this.Model.odbtd=null;
            };
            this.textBoxOdbtd.Enabled=checkBox_textBoxOdbtd.Checked=(this.Model.odbtd!=null);

            SetValidationResult(this.Model.ValidateOdbth,this.labelOdbthError);
            // Odbth is the last text field before the Udal combo.
            textBoxOdbth.Text=this.Model.odbth;
            checkBox_textBoxOdbth.Checked=textBoxOdbth.Enabled=(this.Model.odbth!=null);
            this.textBoxOdbth.TextChanged  +=(o,e)=>TextBoxOdbthChanged();
            this.textBoxOdbth.KeyUp        +=(o,e)=>TextBoxOdbthChanged();

            checkBox_textBoxOdbth.CheckedChanged+=(e,o)=>{
                this.labelOdbthError.Visible=this.textBoxOdbth.Enabled=this.checkBox_textBoxOdbth.Checked;
                if(this.checkBox_textBoxOdbth.Checked) {
                    this.Model.odbth=this.textBoxOdbth.Text;
                    this.textBoxOdbth.Select();
                }
                else
                    this.Model.odbth=null;
            };
            this.textBoxOdbth.Enabled=checkBox_textBoxOdbth.Checked=(this.Model.odbth!=null);

            // Udal follows the Sex combo pattern, with its list built from udal_ValueSet.
            SetValidationResult(this.Model.ValidateUdal,this.labelUdalError);
            comboBoxTypedUdal.DataSource=Model.udal_ValueSet.Select(o=>new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(this.comboBoxTypedUdal, Model.udal);
            // The combo stays hidden when udal is null, even though its list and selection have
            // already been set.
            checkBox_comboBoxTypedUdal.Checked=comboBoxTypedUdal.Visible=(this.Model.udal!=null);
            this.comboBoxTypedUdal.TextChanged  +=(o,e)=>ComboBoxTypedUdalChanged();
            this.comboBoxTypedUdal.SelectedValueChanged  +=(o,e)=>ComboBoxTypedUdalChanged();

            checkBox_comboBoxTypedUdal.CheckedChanged+=(e,o)=>{
                this.labelUdalError.Visible=this.comboBoxTypedUdal.Visible=this.checkBox_comboBoxTypedUdal.Checked;
                if(this.checkBox_comboBoxTypedUdal.Checked) {
                    // The combo's Value is written on tick, so the value is not lost after the
                    // list has been built.
                    this.Model.udal=comboBoxTypedUdal.Value;
                    this.comboBoxTypedUdal.Select();
                }
                else
                    this.Model.udal=null;
            };
            this.comboBoxTypedUdal.Visible=checkBox_comboBoxTypedUdal.Checked=(this.Model.udal!=null);

            // Udalj, Udaltd and Udalth repeat the optional text pattern.
            SetValidationResult(this.Model.ValidateUdalj,this.labelUdaljError);
            textBoxUdalj.Text=this.Model.udalj;
            checkBox_textBoxUdalj.Checked=textBoxUdalj.Enabled=(this.Model.udalj!=null);
            this.textBoxUdalj.TextChanged  +=(o,e)=>TextBoxUdaljChanged();
            this.textBoxUdalj.KeyUp        +=(o,e)=>TextBoxUdaljChanged();

            checkBox_textBoxUdalj.CheckedChanged+=(e,o)=>{
                this.labelUdaljError.Visible=this.textBoxUdalj.Enabled=this.checkBox_textBoxUdalj.Checked;
                if(this.checkBox_textBoxUdalj.Checked) {
                    this.Model.udalj=this.textBoxUdalj.Text;
                    this.textBoxUdalj.Select();
                }
                else
                    this.Model.udalj=null;
            };
            this.textBoxUdalj.Enabled=checkBox_textBoxUdalj.Checked=(this.Model.udalj!=null);

            SetValidationResult(this.Model.ValidateUdaltd,this.labelUdaltdError);
            // Udaltd's text is loaded before its handlers are attached, so binding does not call
            // TextBoxUdaltdChanged.
            textBoxUdaltd.Text=this.Model.udaltd;
            checkBox_textBoxUdaltd.Checked=textBoxUdaltd.Enabled=(this.Model.udaltd!=null);
            this.textBoxUdaltd.TextChanged  +=(o,e)=>TextBoxUdaltdChanged();
            this.textBoxUdaltd.KeyUp        +=(o,e)=>TextBoxUdaltdChanged();

            checkBox_textBoxUdaltd.CheckedChanged+=(e,o)=>{
                this.labelUdaltdError.Visible=this.textBoxUdaltd.Enabled=this.checkBox_textBoxUdaltd.Checked;
                if(this.checkBox_textBoxUdaltd.Checked) {
                    this.Model.udaltd=this.textBoxUdaltd.Text;
                    this.textBoxUdaltd.Select();
                }
                else
                    this.Model.udaltd=null;
            };
            this.textBoxUdaltd.Enabled=checkBox_textBoxUdaltd.Checked=(this.Model.udaltd!=null);

            SetValidationResult(this.Model.ValidateUdalth,this.labelUdalthError);
            // When udalth is null, Udalth starts as a disabled empty box with its checkbox
            // unticked.
            textBoxUdalth.Text=this.Model.udalth;
            checkBox_textBoxUdalth.Checked=textBoxUdalth.Enabled=(this.Model.udalth!=null);
            this.textBoxUdalth.TextChanged  +=(o,e)=>TextBoxUdalthChanged();
            this.textBoxUdalth.KeyUp        +=(o,e)=>TextBoxUdalthChanged();

            checkBox_textBoxUdalth.CheckedChanged+=(e,o)=>{
                this.labelUdalthError.Visible=this.textBoxUdalth.Enabled=this.checkBox_textBoxUdalth.Checked;
                if(this.checkBox_textBoxUdalth.Checked) {
                    this.Model.udalth=this.textBoxUdalth.Text;
                    this.textBoxUdalth.Select();
                }
                else
                    this.Model.udalth=null;
            };
            this.textBoxUdalth.Enabled=checkBox_textBoxUdalth.Checked=(this.Model.udalth!=null);

            // Stavtyp, Odber, Dieta and Algskal repeat the Sex combo pattern, each with its own
            // value set.
            SetValidationResult(this.Model.ValidateStavtyp,this.labelStavtypError);
            comboBoxTypedStavtyp.DataSource=Model.stavtyp_ValueSet.Select(o=>new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(this.comboBoxTypedStavtyp, Model.stavtyp);
            checkBox_comboBoxTypedStavtyp.Checked=comboBoxTypedStavtyp.Visible=(this.Model.stavtyp!=null);
            this.comboBoxTypedStavtyp.TextChanged  +=(o,e)=>ComboBoxTypedStavtypChanged();
            this.comboBoxTypedStavtyp.SelectedValueChanged  +=(o,e)=>ComboBoxTypedStavtypChanged();

            checkBox_comboBoxTypedStavtyp.CheckedChanged+=(e,o)=>{
                this.labelStavtypError.Visible=this.comboBoxTypedStavtyp.Visible=this.checkBox_comboBoxTypedStavtyp.Checked;
                if(this.checkBox_comboBoxTypedStavtyp.Checked) {
                    // A tick on Stavtyp writes the combo's Value even if the user never opened the
                    // list.
                    this.Model.stavtyp=comboBoxTypedStavtyp.Value;
                    this.comboBoxTypedStavtyp.Select();
                }
                else
                    this.Model.stavtyp=null;
            };
            this.comboBoxTypedStavtyp.Visible=checkBox_comboBoxTypedStavtyp.Checked=(this.Model.stavtyp!=null);

            SetValidationResult(this.Model.ValidateOdber,this.labelOdberError);
            // If odber_ValueSet is empty, the combo starts with no items.
            comboBoxTypedOdber.DataSource=Model.odber_ValueSet.Select(o=>new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(this.comboBoxTypedOdber, Model.odber);
            checkBox_comboBoxTypedOdber.Checked=comboBoxTypedOdber.Visible=(this.Model.odber!=null);
            this.comboBoxTypedOdber.TextChanged  +=(o,e)=>ComboBoxTypedOdberChanged();
            this.comboBoxTypedOdber.SelectedValueChanged  +=(o,e)=>ComboBoxTypedOdberChanged();

            checkBox_comboBoxTypedOdber.CheckedChanged+=(e,o)=>{
                this.labelOdberError.Visible=this.comboBoxTypedOdber.Visible=this.checkBox_comboBoxTypedOdber.Checked;
                if(this.checkBox_comboBoxTypedOdber.Checked) {
                    this.Model.odber=comboBoxTypedOdber.Value;
                    this.comboBoxTypedOdber.Select();
                }
                else
                    this.Model.odber=null;
            };
            this.comboBoxTypedOdber.Visible=checkBox_comboBoxTypedOdber.Checked=(this.Model.odber!=null);

            SetValidationResult(this.Model.ValidateDieta,this.labelDietaError);
            // Dieta's list is a snapshot taken here, so later changes to dieta_ValueSet need
            // another bind to show up.
            comboBoxTypedDieta.DataSource=Model.dieta_ValueSet.Select(o=>new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(this.comboBoxTypedDieta, Model.dieta);
            checkBox_comboBoxTypedDieta.Checked=comboBoxTypedDieta.Visible=(this.Model.dieta!=null);
            this.comboBoxTypedDieta.TextChanged  +=(o,e)=>ComboBoxTypedDietaChanged();
            this.comboBoxTypedDieta.SelectedValueChanged  +=(o,e)=>ComboBoxTypedDietaChanged();

            checkBox_comboBoxTypedDieta.CheckedChanged+=(e,o)=>{
                this.labelDietaError.Visible=this.comboBoxTypedDieta.Visible=this.checkBox_comboBoxTypedDieta.Checked;
                if(this.checkBox_comboBoxTypedDieta.Checked) {
                    this.Model.dieta=comboBoxTypedDieta.Value;
                    this.comboBoxTypedDieta.Select();
                }
                else
                    this.Model.dieta=null;
            };
            this.comboBoxTypedDieta.Visible=checkBox_comboBoxTypedDieta.Checked=(this.Model.dieta!=null);

            SetValidationResult(this.Model.ValidateAlgskal,this.labelAlgskalError);
            // Algskal is built the same way and wired before the text fields that follow.
            comboBoxTypedAlgskal.DataSource=Model.algskal_ValueSet.Select(o=>new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(this.comboBoxTypedAlgskal, Model.algskal);
            checkBox_comboBoxTypedAlgskal.Checked=comboBoxTypedAlgskal.Visible=(this.Model.algskal!=null);
            this.comboBoxTypedAlgskal.TextChanged  +=(o,e)=>ComboBoxTypedAlgskalChanged();
            this.comboBoxTypedAlgskal.SelectedValueChanged  +=(o,e)=>ComboBoxTypedAlgskalChanged();

            checkBox_comboBoxTypedAlgskal.CheckedChanged+=(e,o)=>{
                this.labelAlgskalError.Visible=this.comboBoxTypedAlgskal.Visible=this.checkBox_comboBoxTypedAlgskal.Checked;
                if(this.checkBox_comboBoxTypedAlgskal.Checked) {
                    // Unticking Algskal hides the combo but keeps its selection, so ticking again
                    // writes that same Value back.
                    this.Model.algskal=comboBoxTypedAlgskal.Value;
                    this.comboBoxTypedAlgskal.Select();
                }
                else
                    this.Model.algskal=null;
            };
            this.comboBoxTypedAlgskal.Visible=checkBox_comboBoxTypedAlgskal.Checked=(this.Model.algskal!=null);

            // Pcassb, Phmot, Pploch and Vaha repeat the optional text pattern.
            SetValidationResult(this.Model.ValidatePcassb,this.labelPcassbError);
            textBoxPcassb.Text=this.Model.pcassb;
            checkBox_textBoxPcassb.Checked=textBoxPcassb.Enabled=(this.Model.pcassb!=null);
            this.textBoxPcassb.TextChanged  +=(o,e)=>TextBoxPcassbChanged();
            this.textBoxPcassb.KeyUp        +=(o,e)=>TextBoxPcassbChanged();

            checkBox_textBoxPcassb.CheckedChanged+=(e,o)=>{
                this.labelPcassbError.Visible=this.textBoxPcassb.Enabled=this.checkBox_textBoxPcassb.Checked;
                if(this.checkBox_textBoxPcassb.Checked) {
                    this.Model.pcassb=this.textBoxPcassb.Text;
                    this.textBoxPcassb.Select();
                }
                else
                    this.Model.pcassb=null;
            };
            this.textBoxPcassb.Enabled=checkBox_textBoxPcassb.Checked=(this.Model.pcassb!=null);

            SetValidationResult(this.Model.ValidatePhmot,this.labelPhmotError);
            // When phmot is null, TextBox turns it into an empty box here.
            textBoxPhmot.Text=this.Model.phmot;
            checkBox_textBoxPhmot.Checked=textBoxPhmot.Enabled=(this.Model.phmot!=null);
            this.textBoxPhmot.TextChanged  +=(o,e)=>TextBoxPhmotChanged();
            this.textBoxPhmot.KeyUp        +=(o,e)=>TextBoxPhmotChanged();

            checkBox_textBoxPhmot.CheckedChanged+=(e,o)=>{
                this.labelPhmotError.Visible=this.textBoxPhmot.Enabled=this.checkBox_textBoxPhmot.Checked;
                if(this.checkBox_textBoxPhmot.Checked) {
                    this.Model.phmot=this.textBoxPhmot.Text;
                    this.textBoxPhmot.Select();
                }
                else
                    this.Model.phmot=null;
            };
            this.textBoxPhmot.Enabled=checkBox_textBoxPhmot.Checked=(this.Model.phmot!=null);

            SetValidationResult(this.Model.ValidatePploch,this.labelPplochError);
            // Pploch's checkbox and Enabled state come only from whether the value is null, not
            // from whether its text is valid.
            textBoxPploch.Text=this.Model.pploch;
            checkBox_textBoxPploch.Checked=textBoxPploch.Enabled=(this.Model.pploch!=null);
            this.textBoxPploch.TextChanged  +=(o,e)=>TextBoxPplochChanged();
            this.textBoxPploch.KeyUp        +=(o,e)=>TextBoxPplochChanged();

            checkBox_textBoxPploch.CheckedChanged+=(e,o)=>{
                this.labelPplochError.Visible=this.textBoxPploch.Enabled=this.checkBox_textBoxPploch.Checked;
                if(this.checkBox_textBoxPploch.Checked) {
                    this.Model.pploch=this.textBoxPploch.Text;
                    this.textBoxPploch.Select();
                }
                else
                    this.Model.pploch=null;
            };
            this.textBoxPploch.Enabled=checkBox_textBoxPploch.Checked=(this.Model.pploch!=null);

            // Vaha trace: when vaha is null, the box is empty and disabled. Ticking enables it and
            // sets vaha to "". Typing "72" routes to TextBoxVahaChanged. Unticking sets vaha back
            // to null but leaves "72" in the box, and ticking again sets vaha to "72".
            SetValidationResult(this.Model.ValidateVaha,this.labelVahaError);
            textBoxVaha.Text=this.Model.vaha;
            checkBox_textBoxVaha.Checked=textBoxVaha.Enabled=(this.Model.vaha!=null);
            this.textBoxVaha.TextChanged  +=(o,e)=>TextBoxVahaChanged();
            this.textBoxVaha.KeyUp        +=(o,e)=>TextBoxVahaChanged();

            checkBox_textBoxVaha.CheckedChanged+=(e,o)=>{
                this.labelVahaError.Visible=this.textBoxVaha.Enabled=this.checkBox_textBoxVaha.Checked;
                if(this.checkBox_textBoxVaha.Checked) {
                    this.Model.vaha=this.textBoxVaha.Text;
                    this.textBoxVaha.Select();
                }
                else
                    this.Model.vaha=null;
            };
            this.textBoxVaha.Enabled=checkBox_textBoxVaha.Checked=(this.Model.vaha!=null);
            

            // An existing value is bound to the link. An absent one binds the link to a new empty
            // object, and it stays hidden until it is turned on.
            if(Model.s1!=null) {
                // S1 is the only S link that is bound even when its value is absent.
                this.linkLabelExS1.BindExact(Model.s1);
            }
            else this.linkLabelExS1.BindExact(new Nclp.number6_6semilogtype());
            // Visibility and the checkbox depend on whether s1 is non-null, even though the link
            // holds an object in both cases.
            this.linkLabelExS1.Visible=checkBox_linkLabelExS1.Checked=(this.Model.s1!=null);

            // The S checkboxes only toggle visibility. There is no error label for them.
            checkBox_linkLabelExS1.CheckedChanged+=(o,e)=>{
                if(this.checkBox_linkLabelExS1.Checked) {
                    this.linkLabelExS1.Visible=true;
                    // On tick, a null s1 is filled from the object the link already holds: for S1,
                    // the empty object bound above or the one kept from an earlier tick. A new
                    // object is made only if the link holds none. The model and the link then
                    // share that object.
                    if(Model.s1==null) Model.s1=(Nclp.number6_6semilogtype)this.linkLabelExS1.Model??new Nclp.number6_6semilogtype();
                    // Binding again makes the link show the object the model now points to.
                    this.linkLabelExS1.BindExact(Model.s1);
                }
                else {
                    // Unticking clears only the model's reference, and the link is not rebound.
                    // Ticking again with s1 still null therefore reuses whatever the link's Model
                    // still holds instead of starting empty.
                    Model.s1=null;
                    this.linkLabelExS1.Visible=false;
                }
            };
            // S2 to S8 bind the link only when a value exists. On the first tick, the link's Model
            // is used if it has one; otherwise a new object is made.
            if(Model.s2!=null) {
                this.linkLabelExS2.BindExact(Model.s2);
            }
            // With s2 null, the link is hidden and the checkbox unticked before its handler is
            // attached, so nothing is written.
            this.linkLabelExS2.Visible=checkBox_linkLabelExS2.Checked=(this.Model.s2!=null);

            checkBox_linkLabelExS2.CheckedChanged+=(o,e)=>{
                if(this.checkBox_linkLabelExS2.Checked) {
                    this.linkLabelExS2.Visible=true;
                    if(Model.s2==null) Model.s2=(Nclp.number6_6semilogtype)this.linkLabelExS2.Model??new Nclp.number6_6semilogtype();
                    this.linkLabelExS2.BindExact(Model.s2);
                }
                else {
                    Model.s2=null;
                    this.linkLabelExS2.Visible=false;
                }
            };
            // S3 follows the S2 pattern.
            if(Model.s3!=null) {
                this.linkLabelExS3.BindExact(Model.s3);
            }
            this.linkLabelExS3.Visible=checkBox_linkLabelExS3.Checked=(this.Model.s3!=null);

            checkBox_linkLabelExS3.CheckedChanged+=(o,e)=>{
                if(this.checkBox_linkLabelExS3.Checked) {
                    this.linkLabelExS3.Visible=true;
                    if(Model.s3==null) Model.s3=(Nclp.number6_6semilogtype)this.linkLabelExS3.Model??new Nclp.number6_6semilogtype();
                    this.linkLabelExS3.BindExact(Model.s3);
                }
                else {
                    Model.s3=null;
                    this.linkLabelExS3.Visible=false;
                }
            };
            // S4 follows the S2 pattern.
            if(Model.s4!=null) {
                this.linkLabelExS4.BindExact(Model.s4);
            }
            this.linkLabelExS4.Visible=checkBox_linkLabelExS4.Checked=(this.Model.s4!=null);

            checkBox_linkLabelExS4.CheckedChanged+=(o,e)=>{
                if(this.checkBox_linkLabelExS4.Checked) {
                    this.linkLabelExS4.Visible=true;
                    if(Model.s4==null) Model.s4=(Nclp.number6_6semilogtype)this.linkLabelExS4.Model??new Nclp.number6_6semilogtype();
                    this.linkLabelExS4.BindExact(Model.s4);
                }
                else {
                    Model.s4=null;
                    this.linkLabelExS4.Visible=false;
                }
            };
            // S5 follows the S2 pattern.
            if(Model.s5!=null) {
                this.linkLabelExS5.BindExact(Model.s5);
            }
            this.linkLabelExS5.Visible=checkBox_linkLabelExS5.Checked=(this.Model.s5!=null);

            checkBox_linkLabelExS5.CheckedChanged+=(o,e)=>{
                if(this.checkBox_linkLabelExS5.Checked) {
                    this.linkLabelExS5.Visible=true;
                    if(Model.s5==null) Model.s5=(Nclp.number6_6semilogtype)this.linkLabelExS5.Model??new Nclp.number6_6semilogtype();
                    this.linkLabelExS5.BindExact(Model.s5);
                }
                else {
                    Model.s5=null;
                    this.linkLabelExS5.Visible=false;
                }
            };
            // S6 follows the S2 pattern.
            if(Model.s6!=null) {
                this.linkLabelExS6.BindExact(Model.s6);
            }
            this.linkLabelExS6.Visible=checkBox_linkLabelExS6.Checked=(this.Model.s6!=null);

            checkBox_linkLabelExS6.CheckedChanged+=(o,e)=>{
                if(this.checkBox_linkLabelExS6.Checked) {
                    this.linkLabelExS6.Visible=true;
                    if(Model.s6==null) Model.s6=(Nclp.number6_6semilogtype)this.linkLabelExS6.Model??new Nclp.number6_6semilogtype();
                    this.linkLabelExS6.BindExact(Model.s6);
                }
                else {
                    Model.s6=null;
                    this.linkLabelExS6.Visible=false;
                }
            };
            // S7 follows the S2 pattern.
            if(Model.s7!=null) {
                this.linkLabelExS7.BindExact(Model.s7);
            }
            this.linkLabelExS7.Visible=checkBox_linkLabelExS7.Checked=(this.Model.s7!=null);

            checkBox_linkLabelExS7.CheckedChanged+=(o,e)=>{
                if(this.checkBox_linkLabelExS7.Checked) {
                    this.linkLabelExS7.Visible=true;
                    if(Model.s7==null) Model.s7=(Nclp.number6_6semilogtype)this.linkLabelExS7.Model??new Nclp.number6_6semilogtype();
                    this.linkLabelExS7.BindExact(Model.s7);
                }
                else {
                    Model.s7=null;
                    this.linkLabelExS7.Visible=false;
                }
            };
            // S8 is the last embedded value. Like the others, it is hidden until s8 exists or the
            // box is ticked.
            if(Model.s8!=null) {
                this.linkLabelExS8.BindExact(Model.s8);
            }
            this.linkLabelExS8.Visible=checkBox_linkLabelExS8.Checked=(this.Model.s8!=null);

            checkBox_linkLabelExS8.CheckedChanged+=(o,e)=>{
                if(this.checkBox_linkLabelExS8.Checked) {
                    this.linkLabelExS8.Visible=true;
                    if(Model.s8==null) Model.s8=(Nclp.number6_6semilogtype)this.linkLabelExS8.Model??new Nclp.number6_6semilogtype();
                    this.linkLabelExS8.BindExact(Model.s8);
                }
                else {
                    // Setting s8 to null also makes the S8 click handler do nothing until the box
                    // is ticked again.
                    Model.s8=null;
                    this.linkLabelExS8.Visible=false;
                }
            };

            // Druhz follows the Sex combo pattern.
            SetValidationResult(this.Model.ValidateDruhz,this.labelDruhzError);
            comboBoxTypedDruhz.DataSource=Model.druhz_ValueSet.Select(o=>new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(this.comboBoxTypedDruhz, Model.druhz);
            checkBox_comboBoxTypedDruhz.Checked=comboBoxTypedDruhz.Visible=(this.Model.druhz!=null);
            this.comboBoxTypedDruhz.TextChanged  +=(o,e)=>ComboBoxTypedDruhzChanged();
            this.comboBoxTypedDruhz.SelectedValueChanged  +=(o,e)=>ComboBoxTypedDruhzChanged();

            checkBox_comboBoxTypedDruhz.CheckedChanged+=(e,o)=>{
                this.labelDruhzError.Visible=this.comboBoxTypedDruhz.Visible=this.checkBox_comboBoxTypedDruhz.Checked;
                if(this.checkBox_comboBoxTypedDruhz.Checked) {
                    // A tick on Druhz copies the combo's Value into the model and then moves focus
                    // to the combo.
                    this.Model.druhz=comboBoxTypedDruhz.Value;
                    this.comboBoxTypedDruhz.Select();
                }
                else
                    this.Model.druhz=null;
            };
            this.comboBoxTypedDruhz.Visible=checkBox_comboBoxTypedDruhz.Checked=(this.Model.druhz!=null);

            // Dates work differently from text. The picker is set only when the model has a value;
            // for null, it keeps whatever date it already shows, and ticking the checkbox writes
            // that shown date into the model.
            SetValidationResult(this.Model.ValidatePlati_od,this.labelPlati_odError);
            // Reading .Value only under HasValue keeps a null plati_od from being read.
            if(this.Model.plati_od.HasValue) this.nullableDatePickerPlati_od.Value=this.Model.plati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked=nullableDatePickerPlati_od.Visible=(this.Model.plati_od!=null);
            // Only ValueChanged is hooked here, because the picker has no typed-text path like the
            // boxes do.
            this.nullableDatePickerPlati_od.ValueChanged+=(o,e)=>NullableDatePickerPlati_odChanged();

            checkBox_nullableDatePickerPlati_od.CheckedChanged+=(e,o)=>{
                this.labelPlati_odError.Visible=this.nullableDatePickerPlati_od.Visible=this.checkBox_nullableDatePickerPlati_od.Checked;
                if(this.checkBox_nullableDatePickerPlati_od.Checked) {
                    // Example: if plati_od is null and the picker shows date D, ticking sets
                    // plati_od to D, not to null.
                    this.Model.plati_od=nullableDatePickerPlati_od.Value;
                    this.nullableDatePickerPlati_od.Select();
                }
                else
                    this.Model.plati_od=null;
            };
            // The state is re-applied unchanged, so this line raises no CheckedChanged.
            this.nullableDatePickerPlati_od.Visible=checkBox_nullableDatePickerPlati_od.Checked=(this.Model.plati_od!=null);

            // Plati_do repeats the Plati_od pattern.
            SetValidationResult(this.Model.ValidatePlati_do,this.labelPlati_doError);
            if(this.Model.plati_do.HasValue) this.nullableDatePickerPlati_do.Value=this.Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked=nullableDatePickerPlati_do.Visible=(this.Model.plati_do!=null);
            this.nullableDatePickerPlati_do.ValueChanged+=(o,e)=>NullableDatePickerPlati_doChanged();

            checkBox_nullableDatePickerPlati_do.CheckedChanged+=(e,o)=>{
                this.labelPlati_doError.Visible=this.nullableDatePickerPlati_do.Visible=this.checkBox_nullableDatePickerPlati_do.Checked;
                if(this.checkBox_nullableDatePickerPlati_do.Checked) {
                    this.Model.plati_do=nullableDatePickerPlati_do.Value;
                    this.nullableDatePickerPlati_do.Select();
                }
                else
                    this.Model.plati_do=null;
            };
            this.nullableDatePickerPlati_do.Visible=checkBox_nullableDatePickerPlati_do.Checked=(this.Model.plati_do!=null);

            // Dat_zmen repeats the Plati_od pattern.
            SetValidationResult(this.Model.ValidateDat_zmen,this.labelDat_zmenError);
            if(this.Model.dat_zmen.HasValue) this.nullableDatePickerDat_zmen.Value=this.Model.dat_zmen.Value;
            checkBox_nullableDatePickerDat_zmen.Checked=nullableDatePickerDat_zmen.Visible=(this.Model.dat_zmen!=null);
            this.nullableDatePickerDat_zmen.ValueChanged+=(o,e)=>NullableDatePickerDat_zmenChanged();

            checkBox_nullableDatePickerDat_zmen.CheckedChanged+=(e,o)=>{
                this.labelDat_zmenError.Visible=this.nullableDatePickerDat_zmen.Visible=this.checkBox_nullableDatePickerDat_zmen.Checked;
                if(this.checkBox_nullableDatePickerDat_zmen.Checked) {
                    this.Model.dat_zmen=nullableDatePickerDat_zmen.Value;
                    this.nullableDatePickerDat_zmen.Select();
                }
                else
                    this.Model.dat_zmen=null;
            };
            this.nullableDatePickerDat_zmen.Visible=checkBox_nullableDatePickerDat_zmen.Checked=(this.Model.dat_zmen!=null);

            // Stav and Aktual use nullable integer boxes. Like text fields, they are enabled and
            // disabled rather than hidden; like dates, they are loaded only when HasValue is true.
            SetValidationResult(this.Model.ValidateStav,this.labelStavError);
            if(this.Model.stav.HasValue) this.nullableBigIntegerTextBoxStav.Value=this.Model.stav.Value;
            checkBox_nullableBigIntegerTextBoxStav.Checked=nullableBigIntegerTextBoxStav.Enabled=(this.Model.stav!=null);
            // Both TextChanged and KeyUp feed the same method, as with the plain text boxes.
            this.nullableBigIntegerTextBoxStav.TextChanged  +=(o,e)=>NullableBigIntegerTextBoxStavChanged();
            this.nullableBigIntegerTextBoxStav.KeyUp        +=(o,e)=>NullableBigIntegerTextBoxStavChanged();

            checkBox_nullableBigIntegerTextBoxStav.CheckedChanged+=(e,o)=>{
                this.labelStavError.Visible=this.nullableBigIntegerTextBoxStav.Enabled=this.checkBox_nullableBigIntegerTextBoxStav.Checked;
                if(this.checkBox_nullableBigIntegerTextBoxStav.Checked) {
                    // The control's Value is copied, not its text, so the model receives whatever
                    // number the box currently parses to.
                    this.Model.stav=nullableBigIntegerTextBoxStav.Value;
                    this.nullableBigIntegerTextBoxStav.Select();
                }
                else
                    this.Model.stav=null;
            };
            this.nullableBigIntegerTextBoxStav.Enabled=checkBox_nullableBigIntegerTextBoxStav.Checked=(this.Model.stav!=null);

            // Aktual repeats the Stav pattern.
            SetValidationResult(this.Model.ValidateAktual,this.labelAktualError);
            if(this.Model.aktual.HasValue) this.nullableBigIntegerTextBoxAktual.Value=this.Model.aktual.Value;
            checkBox_nullableBigIntegerTextBoxAktual.Checked=nullableBigIntegerTextBoxAktual.Enabled=(this.Model.aktual!=null);
            this.nullableBigIntegerTextBoxAktual.TextChanged  +=(o,e)=>NullableBigIntegerTextBoxAktualChanged();
            this.nullableBigIntegerTextBoxAktual.KeyUp        +=(o,e)=>NullableBigIntegerTextBoxAktualChanged();

            checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged+=(e,o)=>{
                this.labelAktualError.Visible=this.nullableBigIntegerTextBoxAktual.Enabled=this.checkBox_nullableBigIntegerTextBoxAktual.Checked;
                if(this.checkBox_nullableBigIntegerTextBoxAktual.Checked) {
                    this.Model.aktual=nullableBigIntegerTextBoxAktual.Value;
                    this.nullableBigIntegerTextBoxAktual.Select();
                }
                else
                    this.Model.aktual=null;
            };
            this.nullableBigIntegerTextBoxAktual.Enabled=checkBox_nullableBigIntegerTextBoxAktual.Checked=(this.Model.aktual!=null);

            // Njl, Prepfak and Labl repeat the optional text pattern.
            SetValidationResult(this.Model.ValidateNjl,this.labelNjlError);
            textBoxNjl.Text=this.Model.njl;
            checkBox_textBoxNjl.Checked=textBoxNjl.Enabled=(this.Model.njl!=null);
            this.textBoxNjl.TextChanged  +=(o,e)=>TextBoxNjlChanged();
            this.textBoxNjl.KeyUp        +=(o,e)=>TextBoxNjlChanged();

            checkBox_textBoxNjl.CheckedChanged+=(e,o)=>{
                this.labelNjlError.Visible=this.textBoxNjl.Enabled=this.checkBox_textBoxNjl.Checked;
                if(this.checkBox_textBoxNjl.Checked) {
                    this.Model.njl=this.textBoxNjl.Text;
                    this.textBoxNjl.Select();
                }
                else
                    this.Model.njl=null;
            };
            this.textBoxNjl.Enabled=checkBox_textBoxNjl.Checked=(this.Model.njl!=null);

            SetValidationResult(this.Model.ValidatePrepfak,this.labelPrepfakError);
            // Prepfak's text is loaded before its handlers are attached, so binding does not call
            // TextBoxPrepfakChanged.
            textBoxPrepfak.Text=this.Model.prepfak;
            checkBox_textBoxPrepfak.Checked=textBoxPrepfak.Enabled=(this.Model.prepfak!=null);
            this.textBoxPrepfak.TextChanged  +=(o,e)=>TextBoxPrepfakChanged();
            this.textBoxPrepfak.KeyUp        +=(o,e)=>TextBoxPrepfakChanged();

            checkBox_textBoxPrepfak.CheckedChanged+=(e,o)=>{
                this.labelPrepfakError.Visible=this.textBoxPrepfak.Enabled=this.checkBox_textBoxPrepfak.Checked;
                if(this.checkBox_textBoxPrepfak.Checked) {
                    this.Model.prepfak=this.textBoxPrepfak.Text;
                    this.textBoxPrepfak.Select();
                }
                else
                    this.Model.prepfak=null;
            };
            this.textBoxPrepfak.Enabled=checkBox_textBoxPrepfak.Checked=(this.Model.prepfak!=null);

            SetValidationResult(this.Model.ValidateLabl,this.labelLablError);
            // A null labl shows as an empty, disabled box with its checkbox unticked.
            textBoxLabl.Text=this.Model.labl;
            checkBox_textBoxLabl.Checked=textBoxLabl.Enabled=(this.Model.labl!=null);
            this.textBoxLabl.TextChanged  +=(o,e)=>TextBoxLablChanged();
            this.textBoxLabl.KeyUp        +=(o,e)=>TextBoxLablChanged();

            checkBox_textBoxLabl.CheckedChanged+=(e,o)=>{
                this.labelLablError.Visible=this.textBoxLabl.Enabled=this.checkBox_textBoxLabl.Checked;
                if(this.checkBox_textBoxLabl.Checked) {
                    this.Model.labl=this.textBoxLabl.Text;
                    this.textBoxLabl.Select();
                }
                else
                    this.Model.labl=null;
            };
            this.textBoxLabl.Enabled=checkBox_textBoxLabl.Checked=(this.Model.labl!=null);

            // Frml follows the Sex combo pattern, with its list built from frml_ValueSet.
            SetValidationResult(this.Model.ValidateFrml,this.labelFrmlError);
            comboBoxTypedFrml.DataSource=Model.frml_ValueSet.Select(o=>new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(this.comboBoxTypedFrml, Model.frml);
            checkBox_comboBoxTypedFrml.Checked=comboBoxTypedFrml.Visible=(this.Model.frml!=null);
            this.comboBoxTypedFrml.TextChanged  +=(o,e)=>ComboBoxTypedFrmlChanged();
            this.comboBoxTypedFrml.SelectedValueChanged  +=(o,e)=>ComboBoxTypedFrmlChanged();

            checkBox_comboBoxTypedFrml.CheckedChanged+=(e,o)=>{
                this.labelFrmlError.Visible=this.comboBoxTypedFrml.Visible=this.checkBox_comboBoxTypedFrml.Checked;
                if(this.checkBox_comboBoxTypedFrml.Checked) {
                    // A tick on Frml copies the combo's Value into the model.
                    this.Model.frml=comboBoxTypedFrml.Value;
                    this.comboBoxTypedFrml.Select();
                }
                else
                    this.Model.frml=null;
            };
            this.comboBoxTypedFrml.Visible=checkBox_comboBoxTypedFrml.Checked=(this.Model.frml!=null);

            // Hodtext, Hodod and Hoddo repeat the optional text pattern and are the last fields
            // wired.
            SetValidationResult(this.Model.ValidateHodtext,this.labelHodtextError);
            textBoxHodtext.Text=this.Model.hodtext;
            checkBox_textBoxHodtext.Checked=textBoxHodtext.Enabled=(this.Model.hodtext!=null);
            this.textBoxHodtext.TextChanged  +=(o,e)=>TextBoxHodtextChanged();
            this.textBoxHodtext.KeyUp        +=(o,e)=>TextBoxHodtextChanged();

            checkBox_textBoxHodtext.CheckedChanged+=(e,o)=>{
                this.labelHodtextError.Visible=this.textBoxHodtext.Enabled=this.checkBox_textBoxHodtext.Checked;
                if(this.checkBox_textBoxHodtext.Checked) {
                    this.Model.hodtext=this.textBoxHodtext.Text;
                    this.textBoxHodtext.Select();
                }
                else
                    this.Model.hodtext=null;
            };
            this.textBoxHodtext.Enabled=checkBox_textBoxHodtext.Checked=(this.Model.hodtext!=null);

            SetValidationResult(this.Model.ValidateHodod,this.labelHododError);
            // When hodod is null, Hodod starts as an empty, disabled box.
            textBoxHodod.Text=this.Model.hodod;
            checkBox_textBoxHodod.Checked=textBoxHodod.Enabled=(this.Model.hodod!=null);
            this.textBoxHodod.TextChanged  +=(o,e)=>TextBoxHododChanged();
            this.textBoxHodod.KeyUp        +=(o,e)=>TextBoxHododChanged();

            checkBox_textBoxHodod.CheckedChanged+=(e,o)=>{
                this.labelHododError.Visible=this.textBoxHodod.Enabled=this.checkBox_textBoxHodod.Checked;
                if(this.checkBox_textBoxHodod.Checked) {
                    this.Model.hodod=this.textBoxHodod.Text;
                    this.textBoxHodod.Select();
                }
                else
                    this.Model.hodod=null;
            };
            this.textBoxHodod.Enabled=checkBox_textBoxHodod.Checked=(this.Model.hodod!=null);

            SetValidationResult(this.Model.ValidateHoddo,this.labelHoddoError);
            // Hoddo loads its text before its handlers are attached, like every other text box
            // here.
            textBoxHoddo.Text=this.Model.hoddo;
            checkBox_textBoxHoddo.Checked=textBoxHoddo.Enabled=(this.Model.hoddo!=null);
            this.textBoxHoddo.TextChanged  +=(o,e)=>TextBoxHoddoChanged();
            this.textBoxHoddo.KeyUp        +=(o,e)=>TextBoxHoddoChanged();

            checkBox_textBoxHoddo.CheckedChanged+=(e,o)=>{
                this.labelHoddoError.Visible=this.textBoxHoddo.Enabled=this.checkBox_textBoxHoddo.Checked;
                if(this.checkBox_textBoxHoddo.Checked) {
                    // As in every optional field, ticking Hoddo copies the box's text into the
                    // model, even when the text is empty.
                    this.Model.hoddo=this.textBoxHoddo.Text;
                    this.textBoxHoddo.Select();
                }
                else
                    this.Model.hoddo=null;
            };
            // This re-application ends the per-field wiring. It raises no CheckedChanged, because
            // the state is already set.
            this.textBoxHoddo.Enabled=checkBox_textBoxHoddo.Checked=(this.Model.hoddo!=null);

            ((INotifyPropertyChanged)model).PropertyChanged+=OnPropertyChanged;

            // Layout runs after every Visible flag has been set, so it works with the final
            // visibility of the combos, date pickers and S links.
            VerticalFlowLayout.DoLayout(this);
            // OnBound comes last, once the model, the loaded values, the handlers and the layout
            // are all in place.
            OnBound();
        }
    }
}
