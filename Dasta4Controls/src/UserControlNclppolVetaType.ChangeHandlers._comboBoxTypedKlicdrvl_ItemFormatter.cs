/*
 * Connects the editors of one UserControlNclppolVetaType form to its Model object. Static
 * formatters turn each lookup record into a TextValue pair so that typed combo boxes can list it.
 * Change and key events are forwarded to per-field …Changed methods. Each optional field has a
 * check box that shows or hides its error label, enables or shows its editor, and either copies
 * the editor's current value into Model or sets that Model field to null. Model and the designer's
 * controls are the only state these handlers share, and every handler runs on the UI thread that
 * raised its event.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.Nclp;
using System.Data.SqlClient;
using obvaRel.Xsd.AtomicTypes;
using System.Data;
using System.Numerics;


namespace Dasta4
{
    public partial class UserControlNclppolVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Maps a drvl lookup record to the pair the combo box shows: klic goes to Value and n55
        /// goes to Text. The method is static and reads nothing but its argument. A null record
        /// throws NullReferenceException when o.klic is read.
        /// </summary>
        private static TextValue _comboBoxTypedKlicdrvl_ItemFormatter(nclpdrvlVetaType o)
        {
            // A new TextValue is built on every call, so changing the returned object has no
            // effect on the source record.
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Picking an item and typing in the combo both end in ComboBoxTypedKlicdrvlChanged, so
        /// that method sees the combo's state however it was edited.
        /// </summary>
        private void _comboBoxTypedKlicdrvl_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedKlicdrvlChanged();
        }

        /// <summary>
        /// When a single user action raises both SelectedIndexChanged and TextChanged,
        /// ComboBoxTypedKlicdrvlChanged runs twice, so it must give the same result on a repeated
        /// call.
        /// </summary>
        private void _comboBoxTypedKlicdrvl_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedKlicdrvlChanged();
        }

        /// <summary>
        /// TextChanged also fires when the text is set from code, not only when the user types.
        /// </summary>
        private void _textBoxKoddrvl_TextChanged(object o, EventArgs e)
        {
            TextBoxKoddrvlChanged();
        }

        /// <summary>
        /// KeyUp fires for keys that leave the text unchanged, such as arrow keys, so
        /// TextBoxKoddrvlChanged can run with the text exactly as it was.
        /// </summary>
        private void _textBoxKoddrvl_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxKoddrvlChanged();
        }

        /// <summary>
        /// Toggles whether koddrvl is included. When checked, the box is enabled and the error
        /// label shown, and Model takes the current text. When unchecked, the box is disabled, the
        /// label hidden and Model.koddrvl cleared. The sender and event args are not used.
        /// </summary>
        private void _checkBox_textBoxKoddrvl_CheckedChanged(object e, EventArgs o)
        {
            // The assignment runs right to left: Enabled takes Checked first, and Visible then
            // takes that same value. The label and the editor therefore always change together.
            labelKoddrvlError.Visible = textBoxKoddrvl.Enabled = checkBox_textBoxKoddrvl.Checked;
            if (checkBox_textBoxKoddrvl.Checked)
            {
                // Model is written directly here, not through TextBoxKoddrvlChanged. For example,
                // if "A1" is still in the box when the field is checked again, Model.koddrvl
                // becomes "A1" at once.
                Model.koddrvl = textBoxKoddrvl.Text;
                // Focus moves to the editor that was just enabled, so the user can type straight
                // away.
                textBoxKoddrvl.Select();
            }
            else
            {
                // Only Model is cleared and the text stays in the disabled box. Unchecking with
                // "A1" sets Model.koddrvl to null, and checking again brings "A1" back.
                Model.koddrvl = null;
            }
        }

        /// <summary>
        /// ndrvl follows the same pattern: a text change or a key release both go to
        /// TextBoxNdrvlChanged.
        /// </summary>
        private void _textBoxNdrvl_TextChanged(object o, EventArgs e)
        {
            TextBoxNdrvlChanged();
        }

        private void _textBoxNdrvl_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxNdrvlChanged();
        }

        /// <summary>
        /// When checked, Model.ndrvl takes textBoxNdrvl.Text, which may be an empty string rather
        /// than null. When unchecked, Model.ndrvl is null.
        /// </summary>
        private void _checkBox_textBoxNdrvl_CheckedChanged(object e, EventArgs o)
        {
            labelNdrvlError.Visible = textBoxNdrvl.Enabled = checkBox_textBoxNdrvl.Checked;
            if (checkBox_textBoxNdrvl.Checked)
            {
                Model.ndrvl = textBoxNdrvl.Text;
                textBoxNdrvl.Select();
            }
            else
            {
                Model.ndrvl = null;
            }
        }

        /// <summary>
        /// The proc lookup record is mapped the same way as drvl, with klic as the value and n55 as
        /// the label.
        /// </summary>
        private static TextValue _comboBoxTypedKlicproc_ItemFormatter(nclpprocVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Both combo events for proc end in ComboBoxTypedKlicprocChanged.
        /// </summary>
        private void _comboBoxTypedKlicproc_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedKlicprocChanged();
        }

        private void _comboBoxTypedKlicproc_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedKlicprocChanged();
        }

        /// <summary>
        /// kodproc is a free-text field. Edits and key releases go to TextBoxKodprocChanged.
        /// </summary>
        private void _textBoxKodproc_TextChanged(object o, EventArgs e)
        {
            TextBoxKodprocChanged();
        }

        private void _textBoxKodproc_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxKodprocChanged();
        }

        /// <summary>
        /// Checking copies textBoxKodproc.Text into Model.kodproc and focuses the box. Unchecking
        /// disables the box and nulls the Model field but keeps its text.
        /// </summary>
        private void _checkBox_textBoxKodproc_CheckedChanged(object e, EventArgs o)
        {
            labelKodprocError.Visible = textBoxKodproc.Enabled = checkBox_textBoxKodproc.Checked;
            if (checkBox_textBoxKodproc.Checked)
            {
                Model.kodproc = textBoxKodproc.Text;
                textBoxKodproc.Select();
            }
            else
            {
                Model.kodproc = null;
            }
        }

        /// <summary>
        /// nproc edits are forwarded to TextBoxNprocChanged on both text change and key release.
        /// </summary>
        private void _textBoxNproc_TextChanged(object o, EventArgs e)
        {
            TextBoxNprocChanged();
        }

        private void _textBoxNproc_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxNprocChanged();
        }

        /// <summary>
        /// While the nproc check box is off, Model.nproc stays null whatever the text box holds.
        /// </summary>
        private void _checkBox_textBoxNproc_CheckedChanged(object e, EventArgs o)
        {
            labelNprocError.Visible = textBoxNproc.Enabled = checkBox_textBoxNproc.Checked;
            if (checkBox_textBoxNproc.Checked)
            {
                Model.nproc = textBoxNproc.Text;
                textBoxNproc.Select();
            }
            else
            {
                Model.nproc = null;
            }
        }

        /// <summary>
        /// This BigInteger box raises ValueChanged instead of TextChanged. Both that event and
        /// KeyUp call NullableBigIntegerTextBoxIndsppChanged.
        /// </summary>
        private void _nullableBigIntegerTextBoxIndspp_ValueChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxIndsppChanged();
        }

        /// <summary>
        /// KeyUp also triggers the update, so a keystroke that leaves Value unchanged still runs
        /// the change method.
        /// </summary>
        private void _nullableBigIntegerTextBoxIndspp_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxIndsppChanged();
        }

        /// <summary>
        /// indspp is included or excluded through Enabled, as the text fields are, so the number
        /// box stays on screen while disabled.
        /// </summary>
        private void _checkBox_nullableBigIntegerTextBoxIndspp_CheckedChanged(object e, EventArgs o)
        {
            labelIndsppError.Visible = nullableBigIntegerTextBoxIndspp.Enabled = checkBox_nullableBigIntegerTextBoxIndspp.Checked;
            if (checkBox_nullableBigIntegerTextBoxIndspp.Checked)
            {
                // The box's Value goes into Model, not its text, so Model.indspp gets whatever
                // Value holds at this moment.
                Model.indspp = nullableBigIntegerTextBoxIndspp.Value;
                nullableBigIntegerTextBoxIndspp.Select();
            }
            else
            {
                // Excluding indspp sets Model.indspp to null. The number stays in the disabled
                // box, ready for the next time it is checked.
                Model.indspp = null;
            }
        }

        /// <summary>
        /// Unlike the other formatters, jedn shows its n20 member as the label. Value is still
        /// klic.
        /// </summary>
        private static TextValue _comboBoxTypedKlicjedn_ItemFormatter(nclpjednVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n20 
            };
        }

        /// <summary>
        /// A selection change on the jedn combo goes to ComboBoxTypedKlicjednChanged.
        /// </summary>
        private void _comboBoxTypedKlicjedn_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedKlicjednChanged();
        }

        /// <summary>
        /// Typed text on the jedn combo goes to the same method, so the typed and picked paths
        /// share one update.
        /// </summary>
        private void _comboBoxTypedKlicjedn_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedKlicjednChanged();
        }

        /// <summary>
        /// For combo boxes the check box switches Visible rather than Enabled, so an excluded combo
        /// is hidden rather than greyed out.
        /// </summary>
        private void _checkBox_comboBoxTypedKlicjedn_CheckedChanged(object e, EventArgs o)
        {
            labelKlicjednError.Visible = comboBoxTypedKlicjedn.Visible = checkBox_comboBoxTypedKlicjedn.Checked;
            if (checkBox_comboBoxTypedKlicjedn.Checked)
            {
                // Model.klicjedn takes the combo's Value, which is the Value the formatter set
                // from klic, not the displayed n20 text.
                Model.klicjedn = comboBoxTypedKlicjedn.Value;
                comboBoxTypedKlicjedn.Select();
            }
            else
            {
                // Hiding the combo does not reset its selection. Model.klicjedn is nulled, and
                // checking again copies the old selection back.
                Model.klicjedn = null;
            }
        }

        /// <summary>
        /// njedn is a plain text field routed to TextBoxNjednChanged.
        /// </summary>
        private void _textBoxNjedn_TextChanged(object o, EventArgs e)
        {
            TextBoxNjednChanged();
        }

        private void _textBoxNjedn_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxNjednChanged();
        }

        /// <summary>
        /// Checking njedn copies the current text and focuses the box. Unchecking leaves the text
        /// and nulls Model.njedn.
        /// </summary>
        private void _checkBox_textBoxNjedn_CheckedChanged(object e, EventArgs o)
        {
            labelNjednError.Visible = textBoxNjedn.Enabled = checkBox_textBoxNjedn.Checked;
            if (checkBox_textBoxNjedn.Checked)
            {
                Model.njedn = textBoxNjedn.Text;
                textBoxNjedn.Select();
            }
            else
            {
                Model.njedn = null;
            }
        }

        /// <summary>
        /// nazev text changes and key releases both call TextBoxNazevChanged.
        /// </summary>
        private void _textBoxNazev_TextChanged(object o, EventArgs e)
        {
            TextBoxNazevChanged();
        }

        private void _textBoxNazev_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxNazevChanged();
        }

        /// <summary>
        /// The nazev toggle keeps Model.nazev in step with the check box, using the same chained
        /// Enabled and Visible assignment.
        /// </summary>
        private void _checkBox_textBoxNazev_CheckedChanged(object e, EventArgs o)
        {
            labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
            if (checkBox_textBoxNazev.Checked)
            {
                Model.nazev = textBoxNazev.Text;
                textBoxNazev.Select();
            }
            else
            {
                Model.nazev = null;
            }
        }

        /// <summary>
        /// Builds the list entries for the Typ combo from nclpazVetaType records, with klic as the
        /// value and n55 as the text.
        /// </summary>
        private static TextValue _comboBoxTypedTyp_ItemFormatter(nclpazVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Typ selection changes go to ComboBoxTypedTypChanged.
        /// </summary>
        private void _comboBoxTypedTyp_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedTypChanged();
        }

        /// <summary>
        /// Typ text edits reach the same method as selection changes.
        /// </summary>
        private void _comboBoxTypedTyp_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedTypChanged();
        }

        /// <summary>
        /// gesce records are turned into combo entries: klic becomes the key and n55 the label.
        /// </summary>
        private static TextValue _comboBoxTypedGesce_ItemFormatter(nclptngVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Both gesce combo events call ComboBoxTypedGesceChanged.
        /// </summary>
        private void _comboBoxTypedGesce_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedGesceChanged();
        }

        private void _comboBoxTypedGesce_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedGesceChanged();
        }

        /// <summary>
        /// Showing the gesce combo copies its current Value into Model.gesce and focuses it. Hiding
        /// it nulls Model.gesce.
        /// </summary>
        private void _checkBox_comboBoxTypedGesce_CheckedChanged(object e, EventArgs o)
        {
            labelGesceError.Visible = comboBoxTypedGesce.Visible = checkBox_comboBoxTypedGesce.Checked;
            if (checkBox_comboBoxTypedGesce.Checked)
            {
                Model.gesce = comboBoxTypedGesce.Value;
                comboBoxTypedGesce.Select();
            }
            else
            {
                Model.gesce = null;
            }
        }

        /// <summary>
        /// vznik records are formatted for the combo with klic as the value and n55 as the text.
        /// </summary>
        private static TextValue _comboBoxTypedVznik_ItemFormatter(nclpvznkVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Selecting or typing in the vznik combo calls ComboBoxTypedVznikChanged.
        /// </summary>
        private void _comboBoxTypedVznik_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedVznikChanged();
        }

        private void _comboBoxTypedVznik_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedVznikChanged();
        }

        /// <summary>
        /// Toggling vznik hides or shows the combo together with its error label and writes Value
        /// or null into Model.vznik.
        /// </summary>
        private void _checkBox_comboBoxTypedVznik_CheckedChanged(object e, EventArgs o)
        {
            labelVznikError.Visible = comboBoxTypedVznik.Visible = checkBox_comboBoxTypedVznik.Checked;
            if (checkBox_comboBoxTypedVznik.Checked)
            {
                Model.vznik = comboBoxTypedVznik.Value;
                comboBoxTypedVznik.Select();
            }
            else
            {
                Model.vznik = null;
            }
        }

        /// <summary>
        /// Typdial entries pair klic with n55, as most formatters here do.
        /// </summary>
        private static TextValue _comboBoxTypedTypdial_ItemFormatter(nclptypdVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Typdial selection and text changes share ComboBoxTypedTypdialChanged.
        /// </summary>
        private void _comboBoxTypedTypdial_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedTypdialChanged();
        }

        private void _comboBoxTypedTypdial_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedTypdialChanged();
        }

        /// <summary>
        /// When typdial is checked, the combo and its error label become visible and Model.typdial
        /// takes the current selection.
        /// </summary>
        private void _checkBox_comboBoxTypedTypdial_CheckedChanged(object e, EventArgs o)
        {
            labelTypdialError.Visible = comboBoxTypedTypdial.Visible = checkBox_comboBoxTypedTypdial.Checked;
            if (checkBox_comboBoxTypedTypdial.Checked)
            {
                Model.typdial = comboBoxTypedTypdial.Value;
                comboBoxTypedTypdial.Select();
            }
            else
            {
                Model.typdial = null;
            }
        }

        /// <summary>
        /// Formrm records become TextValue entries, using klic and n55.
        /// </summary>
        private static TextValue _comboBoxTypedFormrm_ItemFormatter(nclpfrmVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Both Formrm events lead to ComboBoxTypedFormrmChanged.
        /// </summary>
        private void _comboBoxTypedFormrm_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedFormrmChanged();
        }

        private void _comboBoxTypedFormrm_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedFormrmChanged();
        }

        /// <summary>
        /// Unchecking formrm hides the combo and sets Model.formrm to null. The selected entry
        /// survives for a later re-check.
        /// </summary>
        private void _checkBox_comboBoxTypedFormrm_CheckedChanged(object e, EventArgs o)
        {
            labelFormrmError.Visible = comboBoxTypedFormrm.Visible = checkBox_comboBoxTypedFormrm.Checked;
            if (checkBox_comboBoxTypedFormrm.Checked)
            {
                Model.formrm = comboBoxTypedFormrm.Value;
                comboBoxTypedFormrm.Select();
            }
            else
            {
                Model.formrm = null;
            }
        }

        /// <summary>
        /// Formh entries use klic for Value and n55 for Text.
        /// </summary>
        private static TextValue _comboBoxTypedFormh_ItemFormatter(nclpfhVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Formh selection and typing run ComboBoxTypedFormhChanged.
        /// </summary>
        private void _comboBoxTypedFormh_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedFormhChanged();
        }

        private void _comboBoxTypedFormh_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedFormhChanged();
        }

        /// <summary>
        /// The formh toggle writes comboBoxTypedFormh.Value into Model.formh when checked and null
        /// when unchecked.
        /// </summary>
        private void _checkBox_comboBoxTypedFormh_CheckedChanged(object e, EventArgs o)
        {
            labelFormhError.Visible = comboBoxTypedFormh.Visible = checkBox_comboBoxTypedFormh.Checked;
            if (checkBox_comboBoxTypedFormh.Checked)
            {
                Model.formh = comboBoxTypedFormh.Value;
                comboBoxTypedFormh.Select();
            }
            else
            {
                Model.formh = null;
            }
        }

        /// <summary>
        /// dseobj records come from nclpveovVetaType and are shown by n55, keyed by klic.
        /// </summary>
        private static TextValue _comboBoxTypedDseobj_ItemFormatter(nclpveovVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Both dseobj combo events call ComboBoxTypedDseobjChanged.
        /// </summary>
        private void _comboBoxTypedDseobj_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedDseobjChanged();
        }

        private void _comboBoxTypedDseobj_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedDseobjChanged();
        }

        /// <summary>
        /// Checking dseobj reveals the combo, shows its error label and writes its current Value
        /// into Model.dseobj.
        /// </summary>
        private void _checkBox_comboBoxTypedDseobj_CheckedChanged(object e, EventArgs o)
        {
            labelDseobjError.Visible = comboBoxTypedDseobj.Visible = checkBox_comboBoxTypedDseobj.Checked;
            if (checkBox_comboBoxTypedDseobj.Checked)
            {
                Model.dseobj = comboBoxTypedDseobj.Value;
                comboBoxTypedDseobj.Select();
            }
            else
            {
                Model.dseobj = null;
            }
        }

        /// <summary>
        /// md is a decimal field. A value change and a key release both call
        /// NullableDecimalTextBoxMdChanged.
        /// </summary>
        private void _nullableDecimalTextBoxMd_ValueChanged(object o, EventArgs e)
        {
            NullableDecimalTextBoxMdChanged();
        }

        private void _nullableDecimalTextBoxMd_KeyUp(object o, KeyEventArgs e)
        {
            NullableDecimalTextBoxMdChanged();
        }

        /// <summary>
        /// Decimal boxes are greyed out rather than hidden when excluded. Model.md takes the box's
        /// Value on checking and null on unchecking.
        /// </summary>
        private void _checkBox_nullableDecimalTextBoxMd_CheckedChanged(object e, EventArgs o)
        {
            labelMdError.Visible = nullableDecimalTextBoxMd.Enabled = checkBox_nullableDecimalTextBoxMd.Checked;
            if (checkBox_nullableDecimalTextBoxMd.Checked)
            {
                Model.md = nullableDecimalTextBoxMd.Value;
                nullableDecimalTextBoxMd.Select();
            }
            else
            {
                Model.md = null;
            }
        }

        /// <summary>
        /// min value changes and key releases both run NullableDecimalTextBoxMinChanged.
        /// </summary>
        private void _nullableDecimalTextBoxMin_ValueChanged(object o, EventArgs e)
        {
            NullableDecimalTextBoxMinChanged();
        }

        private void _nullableDecimalTextBoxMin_KeyUp(object o, KeyEventArgs e)
        {
            NullableDecimalTextBoxMinChanged();
        }

        /// <summary>
        /// min and max are toggled independently. Nothing here compares them, so any ordering
        /// between Model.min and Model.max is left to other code.
        /// </summary>
        private void _checkBox_nullableDecimalTextBoxMin_CheckedChanged(object e, EventArgs o)
        {
            labelMinError.Visible = nullableDecimalTextBoxMin.Enabled = checkBox_nullableDecimalTextBoxMin.Checked;
            if (checkBox_nullableDecimalTextBoxMin.Checked)
            {
                Model.min = nullableDecimalTextBoxMin.Value;
                nullableDecimalTextBoxMin.Select();
            }
            else
            {
                Model.min = null;
            }
        }

        /// <summary>
        /// max edits are forwarded to NullableDecimalTextBoxMaxChanged.
        /// </summary>
        private void _nullableDecimalTextBoxMax_ValueChanged(object o, EventArgs e)
        {
            NullableDecimalTextBoxMaxChanged();
        }

        private void _nullableDecimalTextBoxMax_KeyUp(object o, KeyEventArgs e)
        {
            NullableDecimalTextBoxMaxChanged();
        }

        /// <summary>
        /// Checking max copies the box's current Value into Model.max. Unchecking nulls it without
        /// clearing the box.
        /// </summary>
        private void _checkBox_nullableDecimalTextBoxMax_CheckedChanged(object e, EventArgs o)
        {
            labelMaxError.Visible = nullableDecimalTextBoxMax.Enabled = checkBox_nullableDecimalTextBoxMax.Checked;
            if (checkBox_nullableDecimalTextBoxMax.Checked)
            {
                Model.max = nullableDecimalTextBoxMax.Value;
                nullableDecimalTextBoxMax.Select();
            }
            else
            {
                Model.max = null;
            }
        }

        /// <summary>
        /// mh value changes and key releases go to NullableDecimalTextBoxMhChanged.
        /// </summary>
        private void _nullableDecimalTextBoxMh_ValueChanged(object o, EventArgs e)
        {
            NullableDecimalTextBoxMhChanged();
        }

        private void _nullableDecimalTextBoxMh_KeyUp(object o, KeyEventArgs e)
        {
            NullableDecimalTextBoxMhChanged();
        }

        /// <summary>
        /// The mh toggle writes the decimal Value or null into Model.mh, in step with Enabled.
        /// </summary>
        private void _checkBox_nullableDecimalTextBoxMh_CheckedChanged(object e, EventArgs o)
        {
            labelMhError.Visible = nullableDecimalTextBoxMh.Enabled = checkBox_nullableDecimalTextBoxMh.Checked;
            if (checkBox_nullableDecimalTextBoxMh.Checked)
            {
                Model.mh = nullableDecimalTextBoxMh.Value;
                nullableDecimalTextBoxMh.Select();
            }
            else
            {
                Model.mh = null;
            }
        }

        /// <summary>
        /// mtv1 is a text field. Both of its events go to TextBoxMtv1Changed.
        /// </summary>
        private void _textBoxMtv1_TextChanged(object o, EventArgs e)
        {
            TextBoxMtv1Changed();
        }

        private void _textBoxMtv1_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxMtv1Changed();
        }

        /// <summary>
        /// Re-checking mtv1 restores the text left in the disabled box into Model.mtv1.
        /// </summary>
        private void _checkBox_textBoxMtv1_CheckedChanged(object e, EventArgs o)
        {
            labelMtv1Error.Visible = textBoxMtv1.Enabled = checkBox_textBoxMtv1.Checked;
            if (checkBox_textBoxMtv1.Checked)
            {
                Model.mtv1 = textBoxMtv1.Text;
                textBoxMtv1.Select();
            }
            else
            {
                Model.mtv1 = null;
            }
        }

        /// <summary>
        /// mtv2 changes are handled by TextBoxMtv2Changed.
        /// </summary>
        private void _textBoxMtv2_TextChanged(object o, EventArgs e)
        {
            TextBoxMtv2Changed();
        }

        private void _textBoxMtv2_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxMtv2Changed();
        }

        /// <summary>
        /// The mtv2 error label is visible exactly when the field is included.
        /// </summary>
        private void _checkBox_textBoxMtv2_CheckedChanged(object e, EventArgs o)
        {
            labelMtv2Error.Visible = textBoxMtv2.Enabled = checkBox_textBoxMtv2.Checked;
            if (checkBox_textBoxMtv2.Checked)
            {
                Model.mtv2 = textBoxMtv2.Text;
                textBoxMtv2.Select();
            }
            else
            {
                Model.mtv2 = null;
            }
        }

        /// <summary>
        /// mtv3 text edits and key releases call TextBoxMtv3Changed.
        /// </summary>
        private void _textBoxMtv3_TextChanged(object o, EventArgs e)
        {
            TextBoxMtv3Changed();
        }

        private void _textBoxMtv3_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxMtv3Changed();
        }

        /// <summary>
        /// Unchecking mtv3 sets Model.mtv3 to null. Checking it copies the box's text, which may be
        /// an empty string.
        /// </summary>
        private void _checkBox_textBoxMtv3_CheckedChanged(object e, EventArgs o)
        {
            labelMtv3Error.Visible = textBoxMtv3.Enabled = checkBox_textBoxMtv3.Checked;
            if (checkBox_textBoxMtv3.Checked)
            {
                Model.mtv3 = textBoxMtv3.Text;
                textBoxMtv3.Select();
            }
            else
            {
                Model.mtv3 = null;
            }
        }

        /// <summary>
        /// mtv4 changes are routed to TextBoxMtv4Changed.
        /// </summary>
        private void _textBoxMtv4_TextChanged(object o, EventArgs e)
        {
            TextBoxMtv4Changed();
        }

        private void _textBoxMtv4_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxMtv4Changed();
        }

        /// <summary>
        /// The mtv4 toggle enables the box and focuses it when checked, and nulls Model.mtv4 when
        /// unchecked.
        /// </summary>
        private void _checkBox_textBoxMtv4_CheckedChanged(object e, EventArgs o)
        {
            labelMtv4Error.Visible = textBoxMtv4.Enabled = checkBox_textBoxMtv4.Checked;
            if (checkBox_textBoxMtv4.Checked)
            {
                Model.mtv4 = textBoxMtv4.Text;
                textBoxMtv4.Select();
            }
            else
            {
                Model.mtv4 = null;
            }
        }

        /// <summary>
        /// skala is kept as text. Both of its events call TextBoxSkalaChanged.
        /// </summary>
        private void _textBoxSkala_TextChanged(object o, EventArgs e)
        {
            TextBoxSkalaChanged();
        }

        private void _textBoxSkala_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxSkalaChanged();
        }

        /// <summary>
        /// Model.skala mirrors the text box only while the check box is on.
        /// </summary>
        private void _checkBox_textBoxSkala_CheckedChanged(object e, EventArgs o)
        {
            labelSkalaError.Visible = textBoxSkala.Enabled = checkBox_textBoxSkala.Checked;
            if (checkBox_textBoxSkala.Checked)
            {
                Model.skala = textBoxSkala.Text;
                textBoxSkala.Select();
            }
            else
            {
                Model.skala = null;
            }
        }

        /// <summary>
        /// skalast entries are built from nclpsvsVetaType records, with klic as the value and n55
        /// as the label.
        /// </summary>
        private static TextValue _comboBoxTypedSkalast_ItemFormatter(nclpsvsVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// skalast selection and text changes share ComboBoxTypedSkalastChanged.
        /// </summary>
        private void _comboBoxTypedSkalast_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedSkalastChanged();
        }

        private void _comboBoxTypedSkalast_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedSkalastChanged();
        }

        /// <summary>
        /// Checking skalast shows the combo and copies its Value into Model.skalast. Unchecking
        /// hides it and writes null.
        /// </summary>
        private void _checkBox_comboBoxTypedSkalast_CheckedChanged(object e, EventArgs o)
        {
            labelSkalastError.Visible = comboBoxTypedSkalast.Visible = checkBox_comboBoxTypedSkalast.Checked;
            if (checkBox_comboBoxTypedSkalast.Checked)
            {
                Model.skalast = comboBoxTypedSkalast.Value;
                comboBoxTypedSkalast.Select();
            }
            else
            {
                Model.skalast = null;
            }
        }

        /// <summary>
        /// algzpr records are mapped to combo entries by klic and n55.
        /// </summary>
        private static TextValue _comboBoxTypedAlgzpr_ItemFormatter(nclpazpVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Both algzpr combo events call ComboBoxTypedAlgzprChanged.
        /// </summary>
        private void _comboBoxTypedAlgzpr_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedAlgzprChanged();
        }

        private void _comboBoxTypedAlgzpr_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedAlgzprChanged();
        }

        /// <summary>
        /// The algzpr toggle keeps the combo's visibility, its error label and Model.algzpr in
        /// step.
        /// </summary>
        private void _checkBox_comboBoxTypedAlgzpr_CheckedChanged(object e, EventArgs o)
        {
            labelAlgzprError.Visible = comboBoxTypedAlgzpr.Visible = checkBox_comboBoxTypedAlgzpr.Checked;
            if (checkBox_comboBoxTypedAlgzpr.Checked)
            {
                Model.algzpr = comboBoxTypedAlgzpr.Value;
                comboBoxTypedAlgzpr.Select();
            }
            else
            {
                Model.algzpr = null;
            }
        }

        /// <summary>
        /// katnal entries pair each record's klic with its n55 text.
        /// </summary>
        private static TextValue _comboBoxTypedKatnal_ItemFormatter(nclptkVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// katnal selection and typing run ComboBoxTypedKatnalChanged.
        /// </summary>
        private void _comboBoxTypedKatnal_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedKatnalChanged();
        }

        private void _comboBoxTypedKatnal_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedKatnalChanged();
        }

        /// <summary>
        /// Hiding katnal nulls Model.katnal but keeps the combo's selection for a later re-check.
        /// </summary>
        private void _checkBox_comboBoxTypedKatnal_CheckedChanged(object e, EventArgs o)
        {
            labelKatnalError.Visible = comboBoxTypedKatnal.Visible = checkBox_comboBoxTypedKatnal.Checked;
            if (checkBox_comboBoxTypedKatnal.Checked)
            {
                Model.katnal = comboBoxTypedKatnal.Value;
                comboBoxTypedKatnal.Select();
            }
            else
            {
                Model.katnal = null;
            }
        }

        /// <summary>
        /// poradi is edited in a plain text box and passed on as text to TextBoxPoradiChanged.
        /// </summary>
        private void _textBoxPoradi_TextChanged(object o, EventArgs e)
        {
            TextBoxPoradiChanged();
        }

        private void _textBoxPoradi_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxPoradiChanged();
        }

        /// <summary>
        /// Model.poradi receives the raw text when checked, so any numeric meaning it has is not
        /// checked here.
        /// </summary>
        private void _checkBox_textBoxPoradi_CheckedChanged(object e, EventArgs o)
        {
            labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
            if (checkBox_textBoxPoradi.Checked)
            {
                Model.poradi = textBoxPoradi.Text;
                textBoxPoradi.Select();
            }
            else
            {
                Model.poradi = null;
            }
        }

        /// <summary>
        /// klicmat records are shown by n55 and keyed by klic.
        /// </summary>
        private static TextValue _comboBoxTypedKlicmat_ItemFormatter(nclpmatVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// Both klicmat combo events lead to ComboBoxTypedKlicmatChanged.
        /// </summary>
        private void _comboBoxTypedKlicmat_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedKlicmatChanged();
        }

        private void _comboBoxTypedKlicmat_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedKlicmatChanged();
        }

        /// <summary>
        /// Checking klicmat makes the combo visible, focuses it and copies its Value into
        /// Model.klicmat.
        /// </summary>
        private void _checkBox_comboBoxTypedKlicmat_CheckedChanged(object e, EventArgs o)
        {
            labelKlicmatError.Visible = comboBoxTypedKlicmat.Visible = checkBox_comboBoxTypedKlicmat.Checked;
            if (checkBox_comboBoxTypedKlicmat.Checked)
            {
                Model.klicmat = comboBoxTypedKlicmat.Value;
                comboBoxTypedKlicmat.Select();
            }
            else
            {
                Model.klicmat = null;
            }
        }

        /// <summary>
        /// kliconp entries come from nclponpVetaType, with klic as the value and n55 as the text.
        /// </summary>
        private static TextValue _comboBoxTypedKliconp_ItemFormatter(nclponpVetaType o)
        {
            return new TextValue 
            { 
                Value = o.klic, 
                Text = o.n55 
            };
        }

        /// <summary>
        /// kliconp selection and text edits share ComboBoxTypedKliconpChanged.
        /// </summary>
        private void _comboBoxTypedKliconp_SelectedIndexChanged(object o, EventArgs e)
        {
            ComboBoxTypedKliconpChanged();
        }

        private void _comboBoxTypedKliconp_TextChanged(object o, EventArgs e)
        {
            ComboBoxTypedKliconpChanged();
        }

        /// <summary>
        /// Unchecking kliconp hides the combo and its error label and sets Model.kliconp to null.
        /// </summary>
        private void _checkBox_comboBoxTypedKliconp_CheckedChanged(object e, EventArgs o)
        {
            labelKliconpError.Visible = comboBoxTypedKliconp.Visible = checkBox_comboBoxTypedKliconp.Checked;
            if (checkBox_comboBoxTypedKliconp.Checked)
            {
                Model.kliconp = comboBoxTypedKliconp.Value;
                comboBoxTypedKliconp.Select();
            }
            else
            {
                Model.kliconp = null;
            }
        }

        /// <summary>
        /// Date pickers are wired through ValueChanged alone, with no KeyUp path.
        /// </summary>
        private void _nullableDatePickerPlati_od_ValueChanged(object o, EventArgs e)
        {
            NullableDatePickerPlati_odChanged();
        }

        /// <summary>
        /// Like the combos, date pickers are hidden rather than disabled when excluded.
        /// Model.plati_od takes the picker's Value on checking.
        /// </summary>
        private void _checkBox_nullableDatePickerPlati_od_CheckedChanged(object e, EventArgs o)
        {
            labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
            if (checkBox_nullableDatePickerPlati_od.Checked)
            {
                Model.plati_od = nullableDatePickerPlati_od.Value;
                nullableDatePickerPlati_od.Select();
            }
            else
            {
                Model.plati_od = null;
            }
        }

        /// <summary>
        /// plati_do changes go to NullableDatePickerPlati_doChanged.
        /// </summary>
        private void _nullableDatePickerPlati_do_ValueChanged(object o, EventArgs e)
        {
            NullableDatePickerPlati_doChanged();
        }

        /// <summary>
        /// plati_od and plati_do are toggled separately, and no order between the two dates is
        /// enforced here.
        /// </summary>
        private void _checkBox_nullableDatePickerPlati_do_CheckedChanged(object e, EventArgs o)
        {
            labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
            if (checkBox_nullableDatePickerPlati_do.Checked)
            {
                Model.plati_do = nullableDatePickerPlati_do.Value;
                nullableDatePickerPlati_do.Select();
            }
            else
            {
                Model.plati_do = null;
            }
        }

        /// <summary>
        /// dat_zmen value changes call NullableDatePickerDat_zmenChanged.
        /// </summary>
        private void _nullableDatePickerDat_zmen_ValueChanged(object o, EventArgs e)
        {
            NullableDatePickerDat_zmenChanged();
        }

        /// <summary>
        /// Showing dat_zmen copies the picker's current Value into Model.dat_zmen. Hiding it writes
        /// null.
        /// </summary>
        private void _checkBox_nullableDatePickerDat_zmen_CheckedChanged(object e, EventArgs o)
        {
            labelDat_zmenError.Visible = nullableDatePickerDat_zmen.Visible = checkBox_nullableDatePickerDat_zmen.Checked;
            if (checkBox_nullableDatePickerDat_zmen.Checked)
            {
                Model.dat_zmen = nullableDatePickerDat_zmen.Value;
                nullableDatePickerDat_zmen.Select();
            }
            else
            {
                Model.dat_zmen = null;
            }
        }

        /// <summary>
        /// stav is a BigInteger box. Its ValueChanged and KeyUp events both call
        /// NullableBigIntegerTextBoxStavChanged.
        /// </summary>
        private void _nullableBigIntegerTextBoxStav_ValueChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxStavChanged();
        }

        private void _nullableBigIntegerTextBoxStav_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxStavChanged();
        }

        /// <summary>
        /// The stav toggle disables rather than hides the box and writes its Value or null into
        /// Model.stav.
        /// </summary>
        private void _checkBox_nullableBigIntegerTextBoxStav_CheckedChanged(object e, EventArgs o)
        {
            labelStavError.Visible = nullableBigIntegerTextBoxStav.Enabled = checkBox_nullableBigIntegerTextBoxStav.Checked;
            if (checkBox_nullableBigIntegerTextBoxStav.Checked)
            {
                Model.stav = nullableBigIntegerTextBoxStav.Value;
                nullableBigIntegerTextBoxStav.Select();
            }
            else
            {
                Model.stav = null;
            }
        }

        /// <summary>
        /// A change to the aktual number box is forwarded to
        /// NullableBigIntegerTextBoxAktualChanged.
        /// </summary>
        private void _nullableBigIntegerTextBoxAktual_ValueChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxAktualChanged();
        }
    }
}
