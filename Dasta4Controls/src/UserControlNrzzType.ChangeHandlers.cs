/*
 * Mirrors changes of a bound model onto the form's controls. When the model reports a changed
 * property by name, the matching control is loaded with the model's current value. For every
 * property but nrzpit, the model's own validation for that property is then handed to
 * SetValidationResult together with the label that shows its error. Data flows only one way here,
 * from model to control; nothing in this handler writes back to the model. All routing is done by
 * comparing the reported name against string literals, so each literal must equal the model
 * property's name exactly for its control to stay in step.
 */
using obvaRel.Util;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dasta4 {
    public partial class UserControlNrzzType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {

        /// <summary>
        /// Its signature is that of a PropertyChangedEventHandler, so it can be attached to the
        /// model's PropertyChanged event. It walks one long if/else-if chain and stops at the first
        /// literal equal to e.PropertyName. C# string equality is ordinal and case-sensitive, so
        /// "Jbi" would not match "jbi". A name with no branch, or a null or empty PropertyName
        /// (which some models raise to mean that every property changed), matches nothing, and the
        /// method returns without touching any control. It reads Model and writes WinForms controls
        /// with no Invoke, so it must run on the thread that owns the controls.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
            // This is the only branch without a validation step. It drives a checkbox and a link
            // label rather than an input control, and it has no error label of its own.
            if (e.PropertyName == "nrzpit") {
                // The checkbox shows only whether a value is present. A model value of null clears
                // it, and any non-null object ticks it regardless of what that object holds.
                checkBox_linkLabelExNrzpit.Checked = Model.nrzpit != null;
                // BindExact is skipped when the value is null, so the link keeps whatever it was
                // last bound to. Only the checkbox then signals that the value has gone.
                if (Model.nrzpit != null) linkLabelExNrzpit.BindExact(Model.nrzpit);
            } else if (e.PropertyName == "vyznam_totoznost") {
                // Choice-type properties are pushed through the typed combo box's Value, and the
                // model value is passed unchanged. No lookup or conversion happens in this
                // handler, so the combo box itself must accept every value the model can hold,
                // including an unset one.
                comboBoxTypedVyznam_totoznost.Value = Model.vyznam_totoznost;
                // Model.ValidateVyznam_totoznost is passed as a method group, not called here, so
                // SetValidationResult decides when to run it and what to show in
                // labelVyznam_totoznostError. The check therefore works on the model's value,
                // which the line above has just copied into the combo box.
                SetValidationResult(Model.ValidateVyznam_totoznost, labelVyznam_totoznostError);         
            } else if (e.PropertyName == "vyznam_prohlidka") {
                // Each property owns its own combo box and its own error label. A change reported
                // for vyznam_prohlidka refreshes only these two, and leaves the vyznam_totoznost
                // controls exactly as they were.
                comboBoxTypedVyznam_prohlidka.Value = Model.vyznam_prohlidka;
                SetValidationResult(Model.ValidateVyznam_prohlidka, labelVyznam_prohlidkaError);         
            } else if (e.PropertyName == "vyznam_pitva") {
                // The three vyznam branches differ only in names. A new property of this kind
                // needs its own branch with the exact property name as the literal; otherwise its
                // control never updates after the first load.
                comboBoxTypedVyznam_pitva.Value = Model.vyznam_pitva;
                SetValidationResult(Model.ValidateVyznam_pitva, labelVyznam_pitvaError);         
            } else if (e.PropertyName == "jbi") {
                // Plain string properties go to the text box's Text. A null model string shows as
                // an empty box, because a WinForms TextBox reports an empty Text after null is
                // assigned.
                textBoxJbi.Text = Model.jbi;
                // Assigning Text raises the box's TextChanged event only when the shown text
                // actually differs, so a repeated identical model value does not re-fire it. The
                // validation call still runs on every notification for this name.
                SetValidationResult(Model.ValidateJbi, labelJbiError);         
            } else if (e.PropertyName == "zzdrpoj") {
                // The same combo-box pattern as the vyznam rows. Value receives Model.zzdrpoj as
                // is, and the matching validator and label follow.
                comboBoxTypedZzdrpoj.Value = Model.zzdrpoj;
                SetValidationResult(Model.ValidateZzdrpoj, labelZzdrpojError);         
            } else if (e.PropertyName == "zcispoj") {
                // The model string is copied verbatim, with no trimming or formatting in this
                // handler. Whatever spacing the model holds is what the user sees in
                // textBoxZcispoj.
                textBoxZcispoj.Text = Model.zcispoj;
                SetValidationResult(Model.ValidateZcispoj, labelZcispojError);         
            } else if (e.PropertyName == "zmrtvnar") {
                // Another choice property. Because the routing is purely by name, the order of
                // branches affects only how many comparisons run before a match, not which control
                // is updated.
                comboBoxTypedZmrtvnar.Value = Model.zmrtvnar;
                SetValidationResult(Model.ValidateZmrtvnar, labelZmrtvnarError);         
            } else if (e.PropertyName == "ztotoz") {
                // The combo box for ztotoz is updated before its validator runs. The error label
                // therefore always refers to the same value the combo box is now showing.
                comboBoxTypedZtotoz.Value = Model.ztotoz;
                SetValidationResult(Model.ValidateZtotoz, labelZtotozError);         
            } else if (e.PropertyName == "zjmeno") {
                // zjmeno and zprijm are separate properties, each with its own branch. If one of
                // their validators looked at the other field, that other field's label would not
                // be refreshed by this change, because each branch touches only its own label.
                textBoxZjmeno.Text = Model.zjmeno;
                SetValidationResult(Model.ValidateZjmeno, labelZjmenoError);         
            } else if (e.PropertyName == "zprijm") {
                // The same pattern as zjmeno. Only labelZprijmError is recomputed when zprijm is
                // reported.
                textBoxZprijm.Text = Model.zprijm;
                SetValidationResult(Model.ValidateZprijm, labelZprijmError);         
            } else if (e.PropertyName == "zrodprjm") {
                // A string property shown in a plain text box. An empty model string and a null
                // one look the same here, since both leave the box empty.
                textBoxZrodprjm.Text = Model.zrodprjm;
                SetValidationResult(Model.ValidateZrodprjm, labelZrodprjmError);         
            } else if (e.PropertyName == "zdanar") {
                // Date properties go into a date picker through Value, again without conversion.
                // The model's date is handed over as it stands, and the picker alone decides how
                // an absent date is displayed.
                nullableDatePickerZdanar.Value = Model.zdanar;
                // The date's validator is handed over unevaluated like the others, so any range
                // rule for zdanar lives in Model.ValidateZdanar, not here.
                SetValidationResult(Model.ValidateZdanar, labelZdanarError);         
            } else if (e.PropertyName == "zstari") {
                // Numeric properties use the big-integer box's Value rather than Text, so the box
                // receives the number itself and does its own formatting. For example, when the
                // model raises "zstari" with 42, every earlier literal fails, this branch sets
                // Value to 42, and SetValidationResult receives Model.ValidateZstari and
                // labelZstariError.
                nullableBigIntegerTextBoxZstari.Value = Model.zstari;
                SetValidationResult(Model.ValidateZstari, labelZstariError);         
            } else if (e.PropertyName == "zrodcis") {
                // zrodcis is held as a string and shown through Text, not through a numeric box,
                // so any digits or separators in it reach the screen exactly as the model stores
                // them.
                textBoxZrodcis.Text = Model.zrodcis;
                SetValidationResult(Model.ValidateZrodcis, labelZrodcisError);         
            } else if (e.PropertyName == "zpohlav") {
                // A choice property with its own combo box. No other branch reads or writes
                // comboBoxTypedZpohlav.
                comboBoxTypedZpohlav.Value = Model.zpohlav;
                SetValidationResult(Model.ValidateZpohlav, labelZpohlavError);         
            } else if (e.PropertyName == "zobcan") {
                // A second numeric field in a big-integer box. As with zstari, the value is passed
                // straight through Value with no range check in this handler.
                nullableBigIntegerTextBoxZobcan.Value = Model.zobcan;
                SetValidationResult(Model.ValidateZobcan, labelZobcanError);         
            } else if (e.PropertyName == "zjineobc") {
                // zjineobc has its own branch, separate from zobcan. A change to zobcan does not
                // refresh this label even if the two are validated together in the model.
                comboBoxTypedZjineobc.Value = Model.zjineobc;
                SetValidationResult(Model.ValidateZjineobc, labelZjineobcError);         
            } else if (e.PropertyName == "zdaum") {
                // A date picker again. Here the date and the time, zcasum on the following branch,
                // are separate properties shown in separate controls and reported separately.
                nullableDatePickerZdaum.Value = Model.zdaum;
                SetValidationResult(Model.ValidateZdaum, labelZdaumError);         
            } else if (e.PropertyName == "zcasum") {
                // zcasum is a string in a text box rather than a time-aware control, so its format
                // is whatever the model holds. Only Model.ValidateZcasum judges it.
                textBoxZcasum.Text = Model.zcasum;
                SetValidationResult(Model.ValidateZcasum, labelZcasumError);         
            } else if (e.PropertyName == "zodhad") {
                // The combo-box pattern. Value takes Model.zodhad unchanged, and labelZodhadError
                // is recomputed.
                comboBoxTypedZodhad.Value = Model.zodhad;
                SetValidationResult(Model.ValidateZodhad, labelZodhadError);         
            } else if (e.PropertyName == "zmumob") {
                // The zmum rows, zmumob, zmumcp, zmumokr, zmumcob and zmumst, each own one control
                // and one label. A change to one leaves the others' labels as they were.
                textBoxZmumob.Text = Model.zmumob;
                SetValidationResult(Model.ValidateZmumob, labelZmumobError);         
            } else if (e.PropertyName == "zmumcp") {
                textBoxZmumcp.Text = Model.zmumcp;
                SetValidationResult(Model.ValidateZmumcp, labelZmumcpError);         
            } else if (e.PropertyName == "zmumokr") {
                // The same string-to-Text copy as the neighbouring zmum rows.
                textBoxZmumokr.Text = Model.zmumokr;
                SetValidationResult(Model.ValidateZmumokr, labelZmumokrError);         
            } else if (e.PropertyName == "zmumcob") {
                textBoxZmumcob.Text = Model.zmumcob;
                SetValidationResult(Model.ValidateZmumcob, labelZmumcobError);         
            } else if (e.PropertyName == "zmumst") {
                // The zmum group ends with a combo box rather than a text box. Its Value is set
                // directly from Model.zmumst.
                comboBoxTypedZmumst.Value = Model.zmumst;
                SetValidationResult(Model.ValidateZmumst, labelZmumstError);         
            } else if (e.PropertyName == "znalez") {
                // Numeric again. A model change to znalez re-runs only ValidateZnalez, even if
                // other fields depend on it.
                nullableBigIntegerTextBoxZnalez.Value = Model.znalez;
                SetValidationResult(Model.ValidateZnalez, labelZnalezError);         
            } else if (e.PropertyName == "zmnarob") {
                // The zmnar rows have the same shape as the zmum rows: two text boxes and one
                // combo box, each with its own validator and label.
                textBoxZmnarob.Text = Model.zmnarob;
                SetValidationResult(Model.ValidateZmnarob, labelZmnarobError);         
            } else if (e.PropertyName == "zmnarokr") {
                textBoxZmnarokr.Text = Model.zmnarokr;
                SetValidationResult(Model.ValidateZmnarokr, labelZmnarokrError);         
            } else if (e.PropertyName == "zmnarst") {
                // The combo-box member of the zmnar rows. Its Value gets Model.zmnarst unchanged.
                comboBoxTypedZmnarst.Value = Model.zmnarst;
                SetValidationResult(Model.ValidateZmnarst, labelZmnarstError);         
            } else if (e.PropertyName == "zmbydul") {
                // The zmbyd rows start here: four text boxes followed by one combo box. The
                // pattern matches the address-like groups above, but every field is still routed
                // independently.
                textBoxZmbydul.Text = Model.zmbydul;
                SetValidationResult(Model.ValidateZmbydul, labelZmbydulError);         
            } else if (e.PropertyName == "zmbydcp") {
                textBoxZmbydcp.Text = Model.zmbydcp;
                SetValidationResult(Model.ValidateZmbydcp, labelZmbydcpError);         
            } else if (e.PropertyName == "zmbydob") {
                textBoxZmbydob.Text = Model.zmbydob;
                SetValidationResult(Model.ValidateZmbydob, labelZmbydobError);         
            } else if (e.PropertyName == "zmbydokr") {
                textBoxZmbydokr.Text = Model.zmbydokr;
                SetValidationResult(Model.ValidateZmbydokr, labelZmbydokrError);         
            } else if (e.PropertyName == "zmbydst") {
                // The combo box that closes the zmbyd rows. The label is refreshed only when
                // "zmbydst" itself is reported.
                comboBoxTypedZmbydst.Value = Model.zmbydst;
                SetValidationResult(Model.ValidateZmbydst, labelZmbydstError);         
            } else if (e.PropertyName == "zvzdel") {
                // Two consecutive choice properties, zvzdel and zrodstav, each bound to its own
                // typed combo box.
                comboBoxTypedZvzdel.Value = Model.zvzdel;
                SetValidationResult(Model.ValidateZvzdel, labelZvzdelError);         
            } else if (e.PropertyName == "zrodstav") {
                comboBoxTypedZrodstav.Value = Model.zrodstav;
                SetValidationResult(Model.ValidateZrodstav, labelZrodstavError);         
            } else if (e.PropertyName == "zjmpart") {
                // A string property; textBoxZjmpart shows the model value verbatim.
                textBoxZjmpart.Text = Model.zjmpart;
                SetValidationResult(Model.ValidateZjmpart, labelZjmpartError);         
            } else if (e.PropertyName == "znarpart") {
                // A date picker for znarpart. The value is passed unchanged, and validation is
                // deferred to ValidateZnarpart.
                nullableDatePickerZnarpart.Value = Model.znarpart;
                SetValidationResult(Model.ValidateZnarpart, labelZnarpartError);         
            } else if (e.PropertyName == "znahrady") {
                // znahrady, a choice, and znahrtxt, a string, are separate branches. If the text's
                // validity depends on the choice, labelZnahrtxtError is not recomputed when only
                // znahrady changes.
                comboBoxTypedZnahrady.Value = Model.znahrady;
                SetValidationResult(Model.ValidateZnahrady, labelZnahradyError);         
            } else if (e.PropertyName == "znahrtxt") {
                textBoxZnahrtxt.Text = Model.znahrtxt;
                SetValidationResult(Model.ValidateZnahrtxt, labelZnahrtxtError);         
            } else if (e.PropertyName == "znavrh") {
                // znavrh, a string, and znavrhp, a choice, follow the same pairing. Each is
                // refreshed only on its own name.
                textBoxZnavrh.Text = Model.znavrh;
                SetValidationResult(Model.ValidateZnavrh, labelZnavrhError);         
            } else if (e.PropertyName == "znavrhp") {
                comboBoxTypedZnavrhp.Value = Model.znavrhp;
                SetValidationResult(Model.ValidateZnavrhp, labelZnavrhpError);         
            } else if (e.PropertyName == "zumrkde") {
                // zumrkde, a choice, and zumrktxt, a string, form another such pair, with separate
                // branches and separate labels.
                comboBoxTypedZumrkde.Value = Model.zumrkde;
                SetValidationResult(Model.ValidateZumrkde, labelZumrkdeError);         
            } else if (e.PropertyName == "zumrktxt") {
                textBoxZumrktxt.Text = Model.zumrktxt;
                SetValidationResult(Model.ValidateZumrktxt, labelZumrktxtError);         
            } else if (e.PropertyName == "zdnarmat") {
                // A date picker for zdnarmat, assigned directly from the model.
                nullableDatePickerZdnarmat.Value = Model.zdnarmat;
                SetValidationResult(Model.ValidateZdnarmat, labelZdnarmatError);         
            } else if (e.PropertyName == "ztehot") {
                // A run of four choice properties, ztehot, zporod, zsesti and zumrmat. Each sets
                // its own combo box's Value and re-runs its own validator.
                comboBoxTypedZtehot.Value = Model.ztehot;
                SetValidationResult(Model.ValidateZtehot, labelZtehotError);         
            } else if (e.PropertyName == "zporod") {
                comboBoxTypedZporod.Value = Model.zporod;
                SetValidationResult(Model.ValidateZporod, labelZporodError);         
            } else if (e.PropertyName == "zsesti") {
                comboBoxTypedZsesti.Value = Model.zsesti;
                SetValidationResult(Model.ValidateZsesti, labelZsestiError);         
            } else if (e.PropertyName == "zumrmat") {
                comboBoxTypedZumrmat.Value = Model.zumrmat;
                SetValidationResult(Model.ValidateZumrmat, labelZumrmatError);         
            } else if (e.PropertyName == "zdelteh") {
                // zdelteh is numeric and shown in a big-integer box. A model value such as 38 is
                // handed over as the number 38, not as text.
                nullableBigIntegerTextBoxZdelteh.Value = Model.zdelteh;
                SetValidationResult(Model.ValidateZdelteh, labelZdeltehError);         
            } else if (e.PropertyName == "zdaukteh") {
                // A date picker again, for zdaukteh.
                nullableDatePickerZdaukteh.Value = Model.zdaukteh;
                SetValidationResult(Model.ValidateZdaukteh, labelZdauktehError);         
            } else if (e.PropertyName == "zzpukteh") {
                // Another numeric field. Like all Value assignments here, no bounds are applied
                // before the box receives it.
                nullableBigIntegerTextBoxZzpukteh.Value = Model.zzpukteh;
                SetValidationResult(Model.ValidateZzpukteh, labelZzpuktehError);         
            } else if (e.PropertyName == "zmukteh") {
                // The zmu…teh rows mix three text boxes with one combo box. Each property keeps
                // its own validator and error label.
                textBoxZmukteh.Text = Model.zmukteh;
                SetValidationResult(Model.ValidateZmukteh, labelZmuktehError);         
            } else if (e.PropertyName == "zmutehic") {
                textBoxZmutehic.Text = Model.zmutehic;
                SetValidationResult(Model.ValidateZmutehic, labelZmutehicError);         
            } else if (e.PropertyName == "zmutehpc") {
                textBoxZmutehpc.Text = Model.zmutehpc;
                SetValidationResult(Model.ValidateZmutehpc, labelZmutehpcError);         
            } else if (e.PropertyName == "zmutehod") {
                // The combo-box member of the zmu…teh rows.
                comboBoxTypedZmutehod.Value = Model.zmutehod;
                SetValidationResult(Model.ValidateZmutehod, labelZmutehodError);         
            } else if (e.PropertyName == "zprohnaz") {
                // The zproh rows start here: six string fields in text boxes and one combo box.
                // Each is reported and refreshed independently.
                textBoxZprohnaz.Text = Model.zprohnaz;
                SetValidationResult(Model.ValidateZprohnaz, labelZprohnazError);         
            } else if (e.PropertyName == "zprohjm") {
                textBoxZprohjm.Text = Model.zprohjm;
                SetValidationResult(Model.ValidateZprohjm, labelZprohjmError);         
            } else if (e.PropertyName == "zprohpr") {
                textBoxZprohpr.Text = Model.zprohpr;
                SetValidationResult(Model.ValidateZprohpr, labelZprohprError);         
            } else if (e.PropertyName == "zprohtel") {
                textBoxZprohtel.Text = Model.zprohtel;
                SetValidationResult(Model.ValidateZprohtel, labelZprohtelError);         
            } else if (e.PropertyName == "zprohic") {
                textBoxZprohic.Text = Model.zprohic;
                SetValidationResult(Model.ValidateZprohic, labelZprohicError);         
            } else if (e.PropertyName == "zprohpc") {
                textBoxZprohpc.Text = Model.zprohpc;
                SetValidationResult(Model.ValidateZprohpc, labelZprohpcError);         
            } else if (e.PropertyName == "zprohod") {
                // The combo-box member of the zproh rows, set from Model.zprohod.
                comboBoxTypedZprohod.Value = Model.zprohod;
                SetValidationResult(Model.ValidateZprohod, labelZprohodError);         
            } else if (e.PropertyName == "zmisproh") {
                // zmisproh is a string, zdatproh a date and zcasproh a time held as a string. They
                // arrive as three separate notifications, and each refreshes only its own label.
                textBoxZmisproh.Text = Model.zmisproh;
                SetValidationResult(Model.ValidateZmisproh, labelZmisprohError);         
            } else if (e.PropertyName == "zdatproh") {
                // The date picker for zdatproh. Its value passes through unchanged.
                nullableDatePickerZdatproh.Value = Model.zdatproh;
                SetValidationResult(Model.ValidateZdatproh, labelZdatprohError);         
            } else if (e.PropertyName == "zcasproh") {
                // As with zcasum, the time is a plain string in a text box. Its format is checked
                // only by ValidateZcasproh.
                textBoxZcasproh.Text = Model.zcasproh;
                SetValidationResult(Model.ValidateZcasproh, labelZcasprohError);         
            } else if (e.PropertyName == "zp1atxt") {
                // A fixed grid of zp rows begins here. For each of the letters a, b, c, d and v
                // there are slots 1 to 8, and each slot has four fields. txt and kod are strings
                // shown in text boxes; poc and jed go to big-integer boxes. Every field has its
                // own branch, its own validator and its own error label.
                textBoxZp1atxt.Text = Model.zp1atxt;
                SetValidationResult(Model.ValidateZp1atxt, labelZp1atxtError);         
            } else if (e.PropertyName == "zp2atxt") {
                // Slot numbers are part of the literal, so "zp2atxt" routes only to
                // textBoxZp2atxt. A typo in the digit would silently update the wrong slot or
                // none.
                textBoxZp2atxt.Text = Model.zp2atxt;
                SetValidationResult(Model.ValidateZp2atxt, labelZp2atxtError);         
            } else if (e.PropertyName == "zp3atxt") {
                textBoxZp3atxt.Text = Model.zp3atxt;
                SetValidationResult(Model.ValidateZp3atxt, labelZp3atxtError);         
            } else if (e.PropertyName == "zp4atxt") {
                textBoxZp4atxt.Text = Model.zp4atxt;
                SetValidationResult(Model.ValidateZp4atxt, labelZp4atxtError);         
            } else if (e.PropertyName == "zp5atxt") {
                // The a-group txt fields all follow the same string-to-Text copy; only the slot
                // number changes.
                textBoxZp5atxt.Text = Model.zp5atxt;
                SetValidationResult(Model.ValidateZp5atxt, labelZp5atxtError);         
            } else if (e.PropertyName == "zp6atxt") {
                textBoxZp6atxt.Text = Model.zp6atxt;
                SetValidationResult(Model.ValidateZp6atxt, labelZp6atxtError);         
            } else if (e.PropertyName == "zp7atxt") {
                textBoxZp7atxt.Text = Model.zp7atxt;
                SetValidationResult(Model.ValidateZp7atxt, labelZp7atxtError);         
            } else if (e.PropertyName == "zp8atxt") {
                textBoxZp8atxt.Text = Model.zp8atxt;
                SetValidationResult(Model.ValidateZp8atxt, labelZp8atxtError);         
            } else if (e.PropertyName == "zp1akod") {
                // The kod fields of group a start here. They are strings like txt, shown through
                // Text rather than through a numeric box, so leading zeros in a code survive on
                // screen.
                textBoxZp1akod.Text = Model.zp1akod;
                SetValidationResult(Model.ValidateZp1akod, labelZp1akodError);         
            } else if (e.PropertyName == "zp2akod") {
                textBoxZp2akod.Text = Model.zp2akod;
                SetValidationResult(Model.ValidateZp2akod, labelZp2akodError);         
            } else if (e.PropertyName == "zp3akod") {
                // Each kod branch refreshes only its own label. A change to zp3akod does not
                // re-check zp3atxt or any other field in slot 3.
                textBoxZp3akod.Text = Model.zp3akod;
                SetValidationResult(Model.ValidateZp3akod, labelZp3akodError);         
            } else if (e.PropertyName == "zp4akod") {
                textBoxZp4akod.Text = Model.zp4akod;
                SetValidationResult(Model.ValidateZp4akod, labelZp4akodError);         
            } else if (e.PropertyName == "zp5akod") {
                textBoxZp5akod.Text = Model.zp5akod;
                SetValidationResult(Model.ValidateZp5akod, labelZp5akodError);         
            } else if (e.PropertyName == "zp6akod") {
                textBoxZp6akod.Text = Model.zp6akod;
                SetValidationResult(Model.ValidateZp6akod, labelZp6akodError);         
            } else if (e.PropertyName == "zp7akod") {
                textBoxZp7akod.Text = Model.zp7akod;
                SetValidationResult(Model.ValidateZp7akod, labelZp7akodError);         
            } else if (e.PropertyName == "zp8akod") {
                // The last kod slot of group a. The poc fields follow.
                textBoxZp8akod.Text = Model.zp8akod;
                SetValidationResult(Model.ValidateZp8akod, labelZp8akodError);         
            } else if (e.PropertyName == "zp1apoc") {
                // The poc fields of group a are numeric and go to big-integer boxes through Value.
                // When the model raises "zp1apoc" with 5, the box receives 5, and ValidateZp1apoc
                // judges it.
                nullableBigIntegerTextBoxZp1apoc.Value = Model.zp1apoc;
                SetValidationResult(Model.ValidateZp1apoc, labelZp1apocError);         
            } else if (e.PropertyName == "zp2apoc") {
                nullableBigIntegerTextBoxZp2apoc.Value = Model.zp2apoc;
                SetValidationResult(Model.ValidateZp2apoc, labelZp2apocError);         
            } else if (e.PropertyName == "zp3apoc") {
                nullableBigIntegerTextBoxZp3apoc.Value = Model.zp3apoc;
                SetValidationResult(Model.ValidateZp3apoc, labelZp3apocError);         
            } else if (e.PropertyName == "zp4apoc") {
                nullableBigIntegerTextBoxZp4apoc.Value = Model.zp4apoc;
                SetValidationResult(Model.ValidateZp4apoc, labelZp4apocError);         
            } else if (e.PropertyName == "zp5apoc") {
                // As with every poc slot, no summing or cross-check between slots happens here.
                // Each number is shown and validated on its own.
                nullableBigIntegerTextBoxZp5apoc.Value = Model.zp5apoc;
                SetValidationResult(Model.ValidateZp5apoc, labelZp5apocError);         
            } else if (e.PropertyName == "zp6apoc") {
                nullableBigIntegerTextBoxZp6apoc.Value = Model.zp6apoc;
                SetValidationResult(Model.ValidateZp6apoc, labelZp6apocError);         
            } else if (e.PropertyName == "zp7apoc") {
                nullableBigIntegerTextBoxZp7apoc.Value = Model.zp7apoc;
                SetValidationResult(Model.ValidateZp7apoc, labelZp7apocError);         
            } else if (e.PropertyName == "zp8apoc") {
                nullableBigIntegerTextBoxZp8apoc.Value = Model.zp8apoc;
                SetValidationResult(Model.ValidateZp8apoc, labelZp8apocError);         
            } else if (e.PropertyName == "zp1ajed") {
                // The jed fields of group a are numeric too, with the same Value-then-validate
                // pattern as poc, but each with its own validator.
                nullableBigIntegerTextBoxZp1ajed.Value = Model.zp1ajed;
                SetValidationResult(Model.ValidateZp1ajed, labelZp1ajedError);         
            } else if (e.PropertyName == "zp2ajed") {
                nullableBigIntegerTextBoxZp2ajed.Value = Model.zp2ajed;
                SetValidationResult(Model.ValidateZp2ajed, labelZp2ajedError);         
            } else if (e.PropertyName == "zp3ajed") {
                nullableBigIntegerTextBoxZp3ajed.Value = Model.zp3ajed;
                SetValidationResult(Model.ValidateZp3ajed, labelZp3ajedError);         
            } else if (e.PropertyName == "zp4ajed") {
                nullableBigIntegerTextBoxZp4ajed.Value = Model.zp4ajed;
                SetValidationResult(Model.ValidateZp4ajed, labelZp4ajedError);         
            } else if (e.PropertyName == "zp5ajed") {
                nullableBigIntegerTextBoxZp5ajed.Value = Model.zp5ajed;
                SetValidationResult(Model.ValidateZp5ajed, labelZp5ajedError);         
            } else if (e.PropertyName == "zp6ajed") {
                nullableBigIntegerTextBoxZp6ajed.Value = Model.zp6ajed;
                SetValidationResult(Model.ValidateZp6ajed, labelZp6ajedError);         
            } else if (e.PropertyName == "zp7ajed") {
                nullableBigIntegerTextBoxZp7ajed.Value = Model.zp7ajed;
                SetValidationResult(Model.ValidateZp7ajed, labelZp7ajedError);         
            } else if (e.PropertyName == "zp8ajed") {
                // The last branch of group a. A name for group b must pass every a-group
                // comparison before it matches below.
                nullableBigIntegerTextBoxZp8ajed.Value = Model.zp8ajed;
                SetValidationResult(Model.ValidateZp8ajed, labelZp8ajedError);         
            } else if (e.PropertyName == "zp1btxt") {
                // Group b repeats the group-a layout exactly: eight txt slots, eight kod slots,
                // eight poc slots and eight jed slots.
                textBoxZp1btxt.Text = Model.zp1btxt;
                SetValidationResult(Model.ValidateZp1btxt, labelZp1btxtError);         
            } else if (e.PropertyName == "zp2btxt") {
                textBoxZp2btxt.Text = Model.zp2btxt;
                SetValidationResult(Model.ValidateZp2btxt, labelZp2btxtError);         
            } else if (e.PropertyName == "zp3btxt") {
                textBoxZp3btxt.Text = Model.zp3btxt;
                SetValidationResult(Model.ValidateZp3btxt, labelZp3btxtError);         
            } else if (e.PropertyName == "zp4btxt") {
                textBoxZp4btxt.Text = Model.zp4btxt;
                SetValidationResult(Model.ValidateZp4btxt, labelZp4btxtError);         
            } else if (e.PropertyName == "zp5btxt") {
                textBoxZp5btxt.Text = Model.zp5btxt;
                SetValidationResult(Model.ValidateZp5btxt, labelZp5btxtError);         
            } else if (e.PropertyName == "zp6btxt") {
                textBoxZp6btxt.Text = Model.zp6btxt;
                SetValidationResult(Model.ValidateZp6btxt, labelZp6btxtError);         
            } else if (e.PropertyName == "zp7btxt") {
                textBoxZp7btxt.Text = Model.zp7btxt;
                SetValidationResult(Model.ValidateZp7btxt, labelZp7btxtError);         
            } else if (e.PropertyName == "zp8btxt") {
                textBoxZp8btxt.Text = Model.zp8btxt;
                SetValidationResult(Model.ValidateZp8btxt, labelZp8btxtError);         
            } else if (e.PropertyName == "zp1bkod") {
                // The kod strings for group b, copied verbatim into the slot's text box.
                textBoxZp1bkod.Text = Model.zp1bkod;
                SetValidationResult(Model.ValidateZp1bkod, labelZp1bkodError);         
            } else if (e.PropertyName == "zp2bkod") {
                textBoxZp2bkod.Text = Model.zp2bkod;
                SetValidationResult(Model.ValidateZp2bkod, labelZp2bkodError);         
            } else if (e.PropertyName == "zp3bkod") {
                textBoxZp3bkod.Text = Model.zp3bkod;
                SetValidationResult(Model.ValidateZp3bkod, labelZp3bkodError);         
            } else if (e.PropertyName == "zp4bkod") {
                textBoxZp4bkod.Text = Model.zp4bkod;
                SetValidationResult(Model.ValidateZp4bkod, labelZp4bkodError);         
            } else if (e.PropertyName == "zp5bkod") {
                textBoxZp5bkod.Text = Model.zp5bkod;
                SetValidationResult(Model.ValidateZp5bkod, labelZp5bkodError);         
            } else if (e.PropertyName == "zp6bkod") {
                textBoxZp6bkod.Text = Model.zp6bkod;
                SetValidationResult(Model.ValidateZp6bkod, labelZp6bkodError);         
            } else if (e.PropertyName == "zp7bkod") {
                textBoxZp7bkod.Text = Model.zp7bkod;
                SetValidationResult(Model.ValidateZp7bkod, labelZp7bkodError);         
            } else if (e.PropertyName == "zp8bkod") {
                textBoxZp8bkod.Text = Model.zp8bkod;
                SetValidationResult(Model.ValidateZp8bkod, labelZp8bkodError);         
            } else if (e.PropertyName == "zp1bpoc") {
                // The poc numbers for group b, pushed through Value without conversion.
                nullableBigIntegerTextBoxZp1bpoc.Value = Model.zp1bpoc;
                SetValidationResult(Model.ValidateZp1bpoc, labelZp1bpocError);         
            } else if (e.PropertyName == "zp2bpoc") {
                nullableBigIntegerTextBoxZp2bpoc.Value = Model.zp2bpoc;
                SetValidationResult(Model.ValidateZp2bpoc, labelZp2bpocError);         
            } else if (e.PropertyName == "zp3bpoc") {
                nullableBigIntegerTextBoxZp3bpoc.Value = Model.zp3bpoc;
                SetValidationResult(Model.ValidateZp3bpoc, labelZp3bpocError);         
            } else if (e.PropertyName == "zp4bpoc") {
                nullableBigIntegerTextBoxZp4bpoc.Value = Model.zp4bpoc;
                SetValidationResult(Model.ValidateZp4bpoc, labelZp4bpocError);         
            } else if (e.PropertyName == "zp5bpoc") {
                nullableBigIntegerTextBoxZp5bpoc.Value = Model.zp5bpoc;
                SetValidationResult(Model.ValidateZp5bpoc, labelZp5bpocError);         
            } else if (e.PropertyName == "zp6bpoc") {
                nullableBigIntegerTextBoxZp6bpoc.Value = Model.zp6bpoc;
                SetValidationResult(Model.ValidateZp6bpoc, labelZp6bpocError);         
            } else if (e.PropertyName == "zp7bpoc") {
                nullableBigIntegerTextBoxZp7bpoc.Value = Model.zp7bpoc;
                SetValidationResult(Model.ValidateZp7bpoc, labelZp7bpocError);         
            } else if (e.PropertyName == "zp8bpoc") {
                nullableBigIntegerTextBoxZp8bpoc.Value = Model.zp8bpoc;
                SetValidationResult(Model.ValidateZp8bpoc, labelZp8bpocError);         
            } else if (e.PropertyName == "zp1bjed") {
                // The jed numbers for group b, each validated independently.
                nullableBigIntegerTextBoxZp1bjed.Value = Model.zp1bjed;
                SetValidationResult(Model.ValidateZp1bjed, labelZp1bjedError);         
            } else if (e.PropertyName == "zp2bjed") {
                nullableBigIntegerTextBoxZp2bjed.Value = Model.zp2bjed;
                SetValidationResult(Model.ValidateZp2bjed, labelZp2bjedError);         
            } else if (e.PropertyName == "zp3bjed") {
                nullableBigIntegerTextBoxZp3bjed.Value = Model.zp3bjed;
                SetValidationResult(Model.ValidateZp3bjed, labelZp3bjedError);         
            } else if (e.PropertyName == "zp4bjed") {
                nullableBigIntegerTextBoxZp4bjed.Value = Model.zp4bjed;
                SetValidationResult(Model.ValidateZp4bjed, labelZp4bjedError);         
            } else if (e.PropertyName == "zp5bjed") {
                nullableBigIntegerTextBoxZp5bjed.Value = Model.zp5bjed;
                SetValidationResult(Model.ValidateZp5bjed, labelZp5bjedError);         
            } else if (e.PropertyName == "zp6bjed") {
                nullableBigIntegerTextBoxZp6bjed.Value = Model.zp6bjed;
                SetValidationResult(Model.ValidateZp6bjed, labelZp6bjedError);         
            } else if (e.PropertyName == "zp7bjed") {
                nullableBigIntegerTextBoxZp7bjed.Value = Model.zp7bjed;
                SetValidationResult(Model.ValidateZp7bjed, labelZp7bjedError);         
            } else if (e.PropertyName == "zp8bjed") {
                nullableBigIntegerTextBoxZp8bjed.Value = Model.zp8bjed;
                SetValidationResult(Model.ValidateZp8bjed, labelZp8bjedError);         
            } else if (e.PropertyName == "zp1ctxt") {
                // Group c, with the same four-by-eight layout as groups a and b.
                textBoxZp1ctxt.Text = Model.zp1ctxt;
                SetValidationResult(Model.ValidateZp1ctxt, labelZp1ctxtError);         
            } else if (e.PropertyName == "zp2ctxt") {
                textBoxZp2ctxt.Text = Model.zp2ctxt;
                SetValidationResult(Model.ValidateZp2ctxt, labelZp2ctxtError);         
            } else if (e.PropertyName == "zp3ctxt") {
                textBoxZp3ctxt.Text = Model.zp3ctxt;
                SetValidationResult(Model.ValidateZp3ctxt, labelZp3ctxtError);         
            } else if (e.PropertyName == "zp4ctxt") {
                textBoxZp4ctxt.Text = Model.zp4ctxt;
                SetValidationResult(Model.ValidateZp4ctxt, labelZp4ctxtError);         
            } else if (e.PropertyName == "zp5ctxt") {
                textBoxZp5ctxt.Text = Model.zp5ctxt;
                SetValidationResult(Model.ValidateZp5ctxt, labelZp5ctxtError);         
            } else if (e.PropertyName == "zp6ctxt") {
                textBoxZp6ctxt.Text = Model.zp6ctxt;
                SetValidationResult(Model.ValidateZp6ctxt, labelZp6ctxtError);         
            } else if (e.PropertyName == "zp7ctxt") {
                textBoxZp7ctxt.Text = Model.zp7ctxt;
                SetValidationResult(Model.ValidateZp7ctxt, labelZp7ctxtError);         
            } else if (e.PropertyName == "zp8ctxt") {
                textBoxZp8ctxt.Text = Model.zp8ctxt;
                SetValidationResult(Model.ValidateZp8ctxt, labelZp8ctxtError);         
            } else if (e.PropertyName == "zp1ckod") {
                // The kod strings for group c.
                textBoxZp1ckod.Text = Model.zp1ckod;
                SetValidationResult(Model.ValidateZp1ckod, labelZp1ckodError);         
            } else if (e.PropertyName == "zp2ckod") {
                textBoxZp2ckod.Text = Model.zp2ckod;
                SetValidationResult(Model.ValidateZp2ckod, labelZp2ckodError);         
            } else if (e.PropertyName == "zp3ckod") {
                textBoxZp3ckod.Text = Model.zp3ckod;
                SetValidationResult(Model.ValidateZp3ckod, labelZp3ckodError);         
            } else if (e.PropertyName == "zp4ckod") {
                textBoxZp4ckod.Text = Model.zp4ckod;
                SetValidationResult(Model.ValidateZp4ckod, labelZp4ckodError);         
            } else if (e.PropertyName == "zp5ckod") {
                textBoxZp5ckod.Text = Model.zp5ckod;
                SetValidationResult(Model.ValidateZp5ckod, labelZp5ckodError);         
            } else if (e.PropertyName == "zp6ckod") {
                textBoxZp6ckod.Text = Model.zp6ckod;
                SetValidationResult(Model.ValidateZp6ckod, labelZp6ckodError);         
            } else if (e.PropertyName == "zp7ckod") {
                textBoxZp7ckod.Text = Model.zp7ckod;
                SetValidationResult(Model.ValidateZp7ckod, labelZp7ckodError);         
            } else if (e.PropertyName == "zp8ckod") {
                textBoxZp8ckod.Text = Model.zp8ckod;
                SetValidationResult(Model.ValidateZp8ckod, labelZp8ckodError);         
            } else if (e.PropertyName == "zp1cpoc") {
                // The poc numbers for group c.
                nullableBigIntegerTextBoxZp1cpoc.Value = Model.zp1cpoc;
                SetValidationResult(Model.ValidateZp1cpoc, labelZp1cpocError);         
            } else if (e.PropertyName == "zp2cpoc") {
                nullableBigIntegerTextBoxZp2cpoc.Value = Model.zp2cpoc;
                SetValidationResult(Model.ValidateZp2cpoc, labelZp2cpocError);         
            } else if (e.PropertyName == "zp3cpoc") {
                nullableBigIntegerTextBoxZp3cpoc.Value = Model.zp3cpoc;
                SetValidationResult(Model.ValidateZp3cpoc, labelZp3cpocError);         
            } else if (e.PropertyName == "zp4cpoc") {
                nullableBigIntegerTextBoxZp4cpoc.Value = Model.zp4cpoc;
                SetValidationResult(Model.ValidateZp4cpoc, labelZp4cpocError);         
            } else if (e.PropertyName == "zp5cpoc") {
                nullableBigIntegerTextBoxZp5cpoc.Value = Model.zp5cpoc;
                SetValidationResult(Model.ValidateZp5cpoc, labelZp5cpocError);         
            } else if (e.PropertyName == "zp6cpoc") {
                nullableBigIntegerTextBoxZp6cpoc.Value = Model.zp6cpoc;
                SetValidationResult(Model.ValidateZp6cpoc, labelZp6cpocError);         
            } else if (e.PropertyName == "zp7cpoc") {
                nullableBigIntegerTextBoxZp7cpoc.Value = Model.zp7cpoc;
                SetValidationResult(Model.ValidateZp7cpoc, labelZp7cpocError);         
            } else if (e.PropertyName == "zp8cpoc") {
                nullableBigIntegerTextBoxZp8cpoc.Value = Model.zp8cpoc;
                SetValidationResult(Model.ValidateZp8cpoc, labelZp8cpocError);         
            } else if (e.PropertyName == "zp1cjed") {
                // The jed numbers for group c.
                nullableBigIntegerTextBoxZp1cjed.Value = Model.zp1cjed;
                SetValidationResult(Model.ValidateZp1cjed, labelZp1cjedError);         
            } else if (e.PropertyName == "zp2cjed") {
                nullableBigIntegerTextBoxZp2cjed.Value = Model.zp2cjed;
                SetValidationResult(Model.ValidateZp2cjed, labelZp2cjedError);         
            } else if (e.PropertyName == "zp3cjed") {
                nullableBigIntegerTextBoxZp3cjed.Value = Model.zp3cjed;
                SetValidationResult(Model.ValidateZp3cjed, labelZp3cjedError);         
            } else if (e.PropertyName == "zp4cjed") {
                nullableBigIntegerTextBoxZp4cjed.Value = Model.zp4cjed;
                SetValidationResult(Model.ValidateZp4cjed, labelZp4cjedError);         
            } else if (e.PropertyName == "zp5cjed") {
                nullableBigIntegerTextBoxZp5cjed.Value = Model.zp5cjed;
                SetValidationResult(Model.ValidateZp5cjed, labelZp5cjedError);         
            } else if (e.PropertyName == "zp6cjed") {
                nullableBigIntegerTextBoxZp6cjed.Value = Model.zp6cjed;
                SetValidationResult(Model.ValidateZp6cjed, labelZp6cjedError);         
            } else if (e.PropertyName == "zp7cjed") {
                nullableBigIntegerTextBoxZp7cjed.Value = Model.zp7cjed;
                SetValidationResult(Model.ValidateZp7cjed, labelZp7cjedError);         
            } else if (e.PropertyName == "zp8cjed") {
                nullableBigIntegerTextBoxZp8cjed.Value = Model.zp8cjed;
                SetValidationResult(Model.ValidateZp8cjed, labelZp8cjedError);         
            } else if (e.PropertyName == "zp1dtxt") {
                // Group d, with the same layout again. Only the letter in each literal and control
                // name changes.
                textBoxZp1dtxt.Text = Model.zp1dtxt;
                SetValidationResult(Model.ValidateZp1dtxt, labelZp1dtxtError);         
            } else if (e.PropertyName == "zp2dtxt") {
                textBoxZp2dtxt.Text = Model.zp2dtxt;
                SetValidationResult(Model.ValidateZp2dtxt, labelZp2dtxtError);         
            } else if (e.PropertyName == "zp3dtxt") {
                textBoxZp3dtxt.Text = Model.zp3dtxt;
                SetValidationResult(Model.ValidateZp3dtxt, labelZp3dtxtError);         
            } else if (e.PropertyName == "zp4dtxt") {
                textBoxZp4dtxt.Text = Model.zp4dtxt;
                SetValidationResult(Model.ValidateZp4dtxt, labelZp4dtxtError);         
            } else if (e.PropertyName == "zp5dtxt") {
                textBoxZp5dtxt.Text = Model.zp5dtxt;
                SetValidationResult(Model.ValidateZp5dtxt, labelZp5dtxtError);         
            } else if (e.PropertyName == "zp6dtxt") {
                textBoxZp6dtxt.Text = Model.zp6dtxt;
                SetValidationResult(Model.ValidateZp6dtxt, labelZp6dtxtError);         
            } else if (e.PropertyName == "zp7dtxt") {
                textBoxZp7dtxt.Text = Model.zp7dtxt;
                SetValidationResult(Model.ValidateZp7dtxt, labelZp7dtxtError);         
            } else if (e.PropertyName == "zp8dtxt") {
                textBoxZp8dtxt.Text = Model.zp8dtxt;
                SetValidationResult(Model.ValidateZp8dtxt, labelZp8dtxtError);         
            } else if (e.PropertyName == "zp1dkod") {
                // The kod strings for group d.
                textBoxZp1dkod.Text = Model.zp1dkod;
                SetValidationResult(Model.ValidateZp1dkod, labelZp1dkodError);         
            } else if (e.PropertyName == "zp2dkod") {
                textBoxZp2dkod.Text = Model.zp2dkod;
                SetValidationResult(Model.ValidateZp2dkod, labelZp2dkodError);         
            } else if (e.PropertyName == "zp3dkod") {
                textBoxZp3dkod.Text = Model.zp3dkod;
                SetValidationResult(Model.ValidateZp3dkod, labelZp3dkodError);         
            } else if (e.PropertyName == "zp4dkod") {
                textBoxZp4dkod.Text = Model.zp4dkod;
                SetValidationResult(Model.ValidateZp4dkod, labelZp4dkodError);         
            } else if (e.PropertyName == "zp5dkod") {
                textBoxZp5dkod.Text = Model.zp5dkod;
                SetValidationResult(Model.ValidateZp5dkod, labelZp5dkodError);         
            } else if (e.PropertyName == "zp6dkod") {
                textBoxZp6dkod.Text = Model.zp6dkod;
                SetValidationResult(Model.ValidateZp6dkod, labelZp6dkodError);         
            } else if (e.PropertyName == "zp7dkod") {
                textBoxZp7dkod.Text = Model.zp7dkod;
                SetValidationResult(Model.ValidateZp7dkod, labelZp7dkodError);         
            } else if (e.PropertyName == "zp8dkod") {
                textBoxZp8dkod.Text = Model.zp8dkod;
                SetValidationResult(Model.ValidateZp8dkod, labelZp8dkodError);         
            } else if (e.PropertyName == "zp1dpoc") {
                // The poc numbers for group d.
                nullableBigIntegerTextBoxZp1dpoc.Value = Model.zp1dpoc;
                SetValidationResult(Model.ValidateZp1dpoc, labelZp1dpocError);         
            } else if (e.PropertyName == "zp2dpoc") {
                nullableBigIntegerTextBoxZp2dpoc.Value = Model.zp2dpoc;
                SetValidationResult(Model.ValidateZp2dpoc, labelZp2dpocError);         
            } else if (e.PropertyName == "zp3dpoc") {
                nullableBigIntegerTextBoxZp3dpoc.Value = Model.zp3dpoc;
                SetValidationResult(Model.ValidateZp3dpoc, labelZp3dpocError);         
            } else if (e.PropertyName == "zp4dpoc") {
                nullableBigIntegerTextBoxZp4dpoc.Value = Model.zp4dpoc;
                SetValidationResult(Model.ValidateZp4dpoc, labelZp4dpocError);         
            } else if (e.PropertyName == "zp5dpoc") {
                nullableBigIntegerTextBoxZp5dpoc.Value = Model.zp5dpoc;
                SetValidationResult(Model.ValidateZp5dpoc, labelZp5dpocError);         
            } else if (e.PropertyName == "zp6dpoc") {
                nullableBigIntegerTextBoxZp6dpoc.Value = Model.zp6dpoc;
                SetValidationResult(Model.ValidateZp6dpoc, labelZp6dpocError);         
            } else if (e.PropertyName == "zp7dpoc") {
                nullableBigIntegerTextBoxZp7dpoc.Value = Model.zp7dpoc;
                SetValidationResult(Model.ValidateZp7dpoc, labelZp7dpocError);         
            } else if (e.PropertyName == "zp8dpoc") {
                nullableBigIntegerTextBoxZp8dpoc.Value = Model.zp8dpoc;
                SetValidationResult(Model.ValidateZp8dpoc, labelZp8dpocError);         
            } else if (e.PropertyName == "zp1djed") {
                // The jed numbers for group d.
                nullableBigIntegerTextBoxZp1djed.Value = Model.zp1djed;
                SetValidationResult(Model.ValidateZp1djed, labelZp1djedError);         
            } else if (e.PropertyName == "zp2djed") {
                nullableBigIntegerTextBoxZp2djed.Value = Model.zp2djed;
                SetValidationResult(Model.ValidateZp2djed, labelZp2djedError);         
            } else if (e.PropertyName == "zp3djed") {
                nullableBigIntegerTextBoxZp3djed.Value = Model.zp3djed;
                SetValidationResult(Model.ValidateZp3djed, labelZp3djedError);         
            } else if (e.PropertyName == "zp4djed") {
                nullableBigIntegerTextBoxZp4djed.Value = Model.zp4djed;
                SetValidationResult(Model.ValidateZp4djed, labelZp4djedError);         
            } else if (e.PropertyName == "zp5djed") {
                nullableBigIntegerTextBoxZp5djed.Value = Model.zp5djed;
                SetValidationResult(Model.ValidateZp5djed, labelZp5djedError);         
            } else if (e.PropertyName == "zp6djed") {
                nullableBigIntegerTextBoxZp6djed.Value = Model.zp6djed;
                SetValidationResult(Model.ValidateZp6djed, labelZp6djedError);         
            } else if (e.PropertyName == "zp7djed") {
                nullableBigIntegerTextBoxZp7djed.Value = Model.zp7djed;
                SetValidationResult(Model.ValidateZp7djed, labelZp7djedError);         
            } else if (e.PropertyName == "zp8djed") {
                nullableBigIntegerTextBoxZp8djed.Value = Model.zp8djed;
                SetValidationResult(Model.ValidateZp8djed, labelZp8djedError);         
            } else if (e.PropertyName == "zp1vtxt") {
                // Group v is the last block of the grid and follows the identical layout.
                textBoxZp1vtxt.Text = Model.zp1vtxt;
                SetValidationResult(Model.ValidateZp1vtxt, labelZp1vtxtError);         
            } else if (e.PropertyName == "zp2vtxt") {
                textBoxZp2vtxt.Text = Model.zp2vtxt;
                SetValidationResult(Model.ValidateZp2vtxt, labelZp2vtxtError);         
            } else if (e.PropertyName == "zp3vtxt") {
                textBoxZp3vtxt.Text = Model.zp3vtxt;
                SetValidationResult(Model.ValidateZp3vtxt, labelZp3vtxtError);         
            } else if (e.PropertyName == "zp4vtxt") {
                textBoxZp4vtxt.Text = Model.zp4vtxt;
                SetValidationResult(Model.ValidateZp4vtxt, labelZp4vtxtError);         
            } else if (e.PropertyName == "zp5vtxt") {
                textBoxZp5vtxt.Text = Model.zp5vtxt;
                SetValidationResult(Model.ValidateZp5vtxt, labelZp5vtxtError);         
            } else if (e.PropertyName == "zp6vtxt") {
                textBoxZp6vtxt.Text = Model.zp6vtxt;
                SetValidationResult(Model.ValidateZp6vtxt, labelZp6vtxtError);         
            } else if (e.PropertyName == "zp7vtxt") {
                textBoxZp7vtxt.Text = Model.zp7vtxt;
                SetValidationResult(Model.ValidateZp7vtxt, labelZp7vtxtError);         
            } else if (e.PropertyName == "zp8vtxt") {
                textBoxZp8vtxt.Text = Model.zp8vtxt;
                SetValidationResult(Model.ValidateZp8vtxt, labelZp8vtxtError);         
            } else if (e.PropertyName == "zp1vkod") {
                // The kod strings for group v.
                textBoxZp1vkod.Text = Model.zp1vkod;
                SetValidationResult(Model.ValidateZp1vkod, labelZp1vkodError);         
            } else if (e.PropertyName == "zp2vkod") {
                textBoxZp2vkod.Text = Model.zp2vkod;
                SetValidationResult(Model.ValidateZp2vkod, labelZp2vkodError);         
            } else if (e.PropertyName == "zp3vkod") {
                textBoxZp3vkod.Text = Model.zp3vkod;
                SetValidationResult(Model.ValidateZp3vkod, labelZp3vkodError);         
            } else if (e.PropertyName == "zp4vkod") {
                textBoxZp4vkod.Text = Model.zp4vkod;
                SetValidationResult(Model.ValidateZp4vkod, labelZp4vkodError);         
            } else if (e.PropertyName == "zp5vkod") {
                textBoxZp5vkod.Text = Model.zp5vkod;
                SetValidationResult(Model.ValidateZp5vkod, labelZp5vkodError);         
            } else if (e.PropertyName == "zp6vkod") {
                textBoxZp6vkod.Text = Model.zp6vkod;
                SetValidationResult(Model.ValidateZp6vkod, labelZp6vkodError);         
            } else if (e.PropertyName == "zp7vkod") {
                textBoxZp7vkod.Text = Model.zp7vkod;
                SetValidationResult(Model.ValidateZp7vkod, labelZp7vkodError);         
            } else if (e.PropertyName == "zp8vkod") {
                textBoxZp8vkod.Text = Model.zp8vkod;
                SetValidationResult(Model.ValidateZp8vkod, labelZp8vkodError);         
            } else if (e.PropertyName == "zp1vpoc") {
                // The poc numbers for group v.
                nullableBigIntegerTextBoxZp1vpoc.Value = Model.zp1vpoc;
                SetValidationResult(Model.ValidateZp1vpoc, labelZp1vpocError);         
            } else if (e.PropertyName == "zp2vpoc") {
                nullableBigIntegerTextBoxZp2vpoc.Value = Model.zp2vpoc;
                SetValidationResult(Model.ValidateZp2vpoc, labelZp2vpocError);         
            } else if (e.PropertyName == "zp3vpoc") {
                nullableBigIntegerTextBoxZp3vpoc.Value = Model.zp3vpoc;
                SetValidationResult(Model.ValidateZp3vpoc, labelZp3vpocError);         
            } else if (e.PropertyName == "zp4vpoc") {
                nullableBigIntegerTextBoxZp4vpoc.Value = Model.zp4vpoc;
                SetValidationResult(Model.ValidateZp4vpoc, labelZp4vpocError);         
            } else if (e.PropertyName == "zp5vpoc") {
                nullableBigIntegerTextBoxZp5vpoc.Value = Model.zp5vpoc;
                SetValidationResult(Model.ValidateZp5vpoc, labelZp5vpocError);         
            } else if (e.PropertyName == "zp6vpoc") {
                nullableBigIntegerTextBoxZp6vpoc.Value = Model.zp6vpoc;
                SetValidationResult(Model.ValidateZp6vpoc, labelZp6vpocError);         
            } else if (e.PropertyName == "zp7vpoc") {
                nullableBigIntegerTextBoxZp7vpoc.Value = Model.zp7vpoc;
                SetValidationResult(Model.ValidateZp7vpoc, labelZp7vpocError);         
            } else if (e.PropertyName == "zp8vpoc") {
                nullableBigIntegerTextBoxZp8vpoc.Value = Model.zp8vpoc;
                SetValidationResult(Model.ValidateZp8vpoc, labelZp8vpocError);         
            } else if (e.PropertyName == "zp1vjed") {
                // The jed numbers for group v. When this block ends, the grid is complete.
                nullableBigIntegerTextBoxZp1vjed.Value = Model.zp1vjed;
                SetValidationResult(Model.ValidateZp1vjed, labelZp1vjedError);         
            } else if (e.PropertyName == "zp2vjed") {
                nullableBigIntegerTextBoxZp2vjed.Value = Model.zp2vjed;
                SetValidationResult(Model.ValidateZp2vjed, labelZp2vjedError);         
            } else if (e.PropertyName == "zp3vjed") {
                nullableBigIntegerTextBoxZp3vjed.Value = Model.zp3vjed;
                SetValidationResult(Model.ValidateZp3vjed, labelZp3vjedError);         
            } else if (e.PropertyName == "zp4vjed") {
                nullableBigIntegerTextBoxZp4vjed.Value = Model.zp4vjed;
                SetValidationResult(Model.ValidateZp4vjed, labelZp4vjedError);         
            } else if (e.PropertyName == "zp5vjed") {
                nullableBigIntegerTextBoxZp5vjed.Value = Model.zp5vjed;
                SetValidationResult(Model.ValidateZp5vjed, labelZp5vjedError);         
            } else if (e.PropertyName == "zp6vjed") {
                nullableBigIntegerTextBoxZp6vjed.Value = Model.zp6vjed;
                SetValidationResult(Model.ValidateZp6vjed, labelZp6vjedError);         
            } else if (e.PropertyName == "zp7vjed") {
                nullableBigIntegerTextBoxZp7vjed.Value = Model.zp7vjed;
                SetValidationResult(Model.ValidateZp7vjed, labelZp7vjedError);         
            } else if (e.PropertyName == "zp8vjed") {
                nullableBigIntegerTextBoxZp8vjed.Value = Model.zp8vjed;
                SetValidationResult(Model.ValidateZp8vjed, labelZp8vjedError);         
            } else if (e.PropertyName == "zdrogy") {
                // Properties after the grid resume the single-field pattern. zdrogy and ztypumr
                // are choices bound to typed combo boxes.
                comboBoxTypedZdrogy.Value = Model.zdrogy;
                SetValidationResult(Model.ValidateZdrogy, labelZdrogyError);         
            } else if (e.PropertyName == "ztypumr") {
                comboBoxTypedZtypumr.Value = Model.ztypumr;
                SetValidationResult(Model.ValidateZtypumr, labelZtypumrError);         
            } else if (e.PropertyName == "zvptxt") {
                // zvptxt is a string, and zvpakt and zvpmist are choices. The zvp fields, like all
                // others, refresh only the label of the property named in the event.
                textBoxZvptxt.Text = Model.zvptxt;
                SetValidationResult(Model.ValidateZvptxt, labelZvptxtError);         
            } else if (e.PropertyName == "zvpakt") {
                comboBoxTypedZvpakt.Value = Model.zvpakt;
                SetValidationResult(Model.ValidateZvpakt, labelZvpaktError);         
            } else if (e.PropertyName == "zvpmist") {
                comboBoxTypedZvpmist.Value = Model.zvpmist;
                SetValidationResult(Model.ValidateZvpmist, labelZvpmistError);         
            } else if (e.PropertyName == "zvpdat") {
                // The date picker for zvpdat, assigned directly from the model.
                nullableDatePickerZvpdat.Value = Model.zvpdat;
                SetValidationResult(Model.ValidateZvpdat, labelZvpdatError);         
            } else if (e.PropertyName == "zvpdg") {
                // This is the last branch. A name that gets past it falls out of the chain, and
                // the handler ends with no effect; there is no else clause to report or reject
                // unknown names.
                comboBoxTypedZvpdg.Value = Model.zvpdg;
                SetValidationResult(Model.ValidateZvpdg, labelZvpdgError);         
            }
        }

    }
}
