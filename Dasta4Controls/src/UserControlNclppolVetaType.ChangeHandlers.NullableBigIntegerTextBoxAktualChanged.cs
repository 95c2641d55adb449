/*
 * Event handlers for a partial WinForms user control that edits the fields of its `Model`, one
 * optional field per checkbox. Each checkbox handler sets the editor's Enabled state (Visible for
 * the `skup` combo boxes) and its error label's visibility from the checkbox. When checked, it
 * copies the editor's current value into the matching `Model` member and moves focus to the
 * editor; when unchecked, it writes null to that member. The `...Changed(object, EventArgs)` and
 * `...Changed(object, KeyEventArgs)` overloads drop their arguments and call the parameterless
 * method of the same name. The static `Skup1` to `Skup4` converters turn an `nclpskupVetaType`
 * into a `TextValue`.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlNclppolVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Key events on the `Aktual` box run the same parameterless update as other change events,
        /// with the sender and the key discarded.
        /// </summary>
        private void NullableBigIntegerTextBoxAktualChanged(object o, KeyEventArgs e) => NullableBigIntegerTextBoxAktualChanged();
        /// <summary>
        /// For example, checking the box while the editor shows 42 enables the editor, shows
        /// `labelAktualError`, sets `Model.aktual` to 42 and focuses the editor. Unchecking then
        /// disables the editor and sets `Model.aktual` to null, but the editor still shows 42, so
        /// checking again puts 42 back into the model.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxAktual_CheckedChanged(object o, EventArgs e)
        {
            // A C# assignment expression yields the assigned value, so the label gets `Checked`
            // itself rather than a value read back from the `Enabled` getter.
            labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked;
            if (checkBox_nullableBigIntegerTextBoxAktual.Checked)
            {
                // The editor is disabled while unchecked, so its `Value` is whatever it held
                // before. Copying it here is the only step that brings that value back into the
                // model.
                Model.aktual = nullableBigIntegerTextBoxAktual.Value;
                nullableBigIntegerTextBoxAktual.Select();
            }
            else Model.aktual = null;
        }

        /// <summary>
        /// The two overloads exist so one method name can be wired to both `EventHandler` and
        /// `KeyEventHandler` events, whose delegate types differ.
        /// </summary>
        private void NullableBigIntegerTextBoxPristupChanged(object o, EventArgs e) => NullableBigIntegerTextBoxPristupChanged();
        private void NullableBigIntegerTextBoxPristupChanged(object o, KeyEventArgs e) => NullableBigIntegerTextBoxPristupChanged();
        /// <summary>
        /// This handler follows the same pattern as the `Aktual` handler, applied to
        /// `Model.pristup` and its numeric editor.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxPristup_CheckedChanged(object o, EventArgs e)
        {
            // Both the editor's enabled state and the error label's visibility come from this one
            // checkbox, so they cannot disagree after this line.
            labelPristupError.Visible = nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked;
            if (checkBox_nullableBigIntegerTextBoxPristup.Checked)
            {
                // This copy happens only on the transition to checked. Later edits reach the model
                // only through the parameterless `Pristup` change method.
                Model.pristup = nullableBigIntegerTextBoxPristup.Value;
                nullableBigIntegerTextBoxPristup.Select();
            }
            else Model.pristup = null;
        }

        /// <summary>
        /// Plain and key events on the `Info` text box both end in one parameterless update.
        /// </summary>
        private void TextBoxInfoChanged(object o, EventArgs e) => TextBoxInfoChanged();
        private void TextBoxInfoChanged(object o, KeyEventArgs e) => TextBoxInfoChanged();
        private void checkBox_textBoxInfo_CheckedChanged(object o, EventArgs e)
        {
            labelInfoError.Visible = textBoxInfo.Enabled = checkBox_textBoxInfo.Checked;
            if (checkBox_textBoxInfo.Checked)
            {
                // A WinForms `TextBox` reports an empty box as an empty string, not null. A
                // checked but empty field therefore stores "", while an unchecked one stores null.
                Model.info = textBoxInfo.Text;
                textBoxInfo.Select();
            }
            else Model.info = null;
        }

        private void TextBoxResjakoChanged(object o, EventArgs e) => TextBoxResjakoChanged();
        private void TextBoxResjakoChanged(object o, KeyEventArgs e) => TextBoxResjakoChanged();
        /// <summary>
        /// Unchecking leaves the text in `textBoxResjako` but nulls `Model.resjako`, so the shown
        /// text and the model differ until the box is checked again.
        /// </summary>
        private void checkBox_textBoxResjako_CheckedChanged(object o, EventArgs e)
        {
            labelResjakoError.Visible = textBoxResjako.Enabled = checkBox_textBoxResjako.Checked;
            if (checkBox_textBoxResjako.Checked)
            {
                // Copying the text before `Select` means the model already holds the editor's text
                // when focus moves there.
                Model.resjako = textBoxResjako.Text;
                textBoxResjako.Select();
            }
            else Model.resjako = null;
        }

        private void TextBoxDruhotnaChanged(object o, EventArgs e) => TextBoxDruhotnaChanged();
        private void TextBoxDruhotnaChanged(object o, KeyEventArgs e) => TextBoxDruhotnaChanged();
        /// <summary>
        /// The `druhotna` field follows the same checkbox rule: checked copies the text and focuses
        /// the box, unchecked writes null.
        /// </summary>
        private void checkBox_textBoxDruhotna_CheckedChanged(object o, EventArgs e)
        {
            labelDruhotnaError.Visible = textBoxDruhotna.Enabled = checkBox_textBoxDruhotna.Checked;
            if (checkBox_textBoxDruhotna.Checked)
            {
                Model.druhotna = textBoxDruhotna.Text;
                textBoxDruhotna.Select();
            }
            else Model.druhotna = null;
        }

        private void TextBoxNeaktduvChanged(object o, EventArgs e) => TextBoxNeaktduvChanged();
        private void TextBoxNeaktduvChanged(object o, KeyEventArgs e) => TextBoxNeaktduvChanged();
        /// <summary>
        /// The `neaktduv` field follows the same rule; here too an empty box while checked yields
        /// "", not null.
        /// </summary>
        private void checkBox_textBoxNeaktduv_CheckedChanged(object o, EventArgs e)
        {
            labelNeaktduvError.Visible = textBoxNeaktduv.Enabled = checkBox_textBoxNeaktduv.Checked;
            if (checkBox_textBoxNeaktduv.Checked)
            {
                Model.neaktduv = textBoxNeaktduv.Text;
                textBoxNeaktduv.Select();
            }
            else Model.neaktduv = null;
        }

        /// <summary>
        /// A static converter that reads only its argument: `klic` becomes the item's `Value` and
        /// `n55` its `Text`. The `Skup2`, `Skup3` and `Skup4` converters below have the same body.
        /// </summary>
        private static TextValue Skup1ToTextValue(Nclp.nclpskupVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
        private void ComboBoxTypedSkup1Changed(object o, EventArgs e) => ComboBoxTypedSkup1Changed();
        /// <summary>
        /// Typing into the combo raises `TextChanged`, which is routed to the same update as a
        /// selection change, so both paths recompute the field identically.
        /// </summary>
        private void ComboBoxTypedSkup1TextChanged(object o, EventArgs e) => ComboBoxTypedSkup1Changed();
        private void checkBox_comboBoxTypedSkup1_CheckedChanged(object o, EventArgs e)
        {
            // Unlike the text fields, the combo is hidden instead of disabled when unchecked,
            // while its error label follows the same checkbox.
            labelSkup1Error.Visible = comboBoxTypedSkup1.Visible = checkBox_comboBoxTypedSkup1.Checked;
            if (checkBox_comboBoxTypedSkup1.Checked)
            {
                // The model takes the combo's typed `Value` at the moment of checking; unchecking
                // later overwrites it with null.
                Model.skup1 = comboBoxTypedSkup1.Value;
                comboBoxTypedSkup1.Select();
            }
            else Model.skup1 = null;
        }

        /// <summary>
        /// This converter is identical to `Skup1ToTextValue`, so items built for `skup2` show the
        /// same `n55` text and carry the same `klic` value.
        /// </summary>
        private static TextValue Skup2ToTextValue(Nclp.nclpskupVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
        private void ComboBoxTypedSkup2Changed(object o, EventArgs e) => ComboBoxTypedSkup2Changed();
        private void ComboBoxTypedSkup2TextChanged(object o, EventArgs e) => ComboBoxTypedSkup2Changed();
        private void checkBox_comboBoxTypedSkup2_CheckedChanged(object o, EventArgs e)
        {
            // Hiding rather than disabling applies to the `skup2` combo as well.
            labelSkup2Error.Visible = comboBoxTypedSkup2.Visible = checkBox_comboBoxTypedSkup2.Checked;
            if (checkBox_comboBoxTypedSkup2.Checked)
            {
                Model.skup2 = comboBoxTypedSkup2.Value;
                comboBoxTypedSkup2.Select();
            }
            else Model.skup2 = null;
        }

        /// <summary>
        /// This converter maps `klic` to `Value` and `n55` to `Text` for the `skup3` combo.
        /// </summary>
        private static TextValue Skup3ToTextValue(Nclp.nclpskupVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
        private void ComboBoxTypedSkup3Changed(object o, EventArgs e) => ComboBoxTypedSkup3Changed();
        private void ComboBoxTypedSkup3TextChanged(object o, EventArgs e) => ComboBoxTypedSkup3Changed();
        private void checkBox_comboBoxTypedSkup3_CheckedChanged(object o, EventArgs e)
        {
            // When unchecked, the `skup3` combo disappears from view and `Model.skup3` becomes
            // null.
            labelSkup3Error.Visible = comboBoxTypedSkup3.Visible = checkBox_comboBoxTypedSkup3.Checked;
            if (checkBox_comboBoxTypedSkup3.Checked)
            {
                Model.skup3 = comboBoxTypedSkup3.Value;
                comboBoxTypedSkup3.Select();
            }
            else Model.skup3 = null;
        }

        /// <summary>
        /// This converter serves the `skup4` combo with the same mapping.
        /// </summary>
        private static TextValue Skup4ToTextValue(Nclp.nclpskupVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
        private void ComboBoxTypedSkup4Changed(object o, EventArgs e) => ComboBoxTypedSkup4Changed();
        private void ComboBoxTypedSkup4TextChanged(object o, EventArgs e) => ComboBoxTypedSkup4Changed();
        private void checkBox_comboBoxTypedSkup4_CheckedChanged(object o, EventArgs e)
        {
            labelSkup4Error.Visible = comboBoxTypedSkup4.Visible = checkBox_comboBoxTypedSkup4.Checked;
            if (checkBox_comboBoxTypedSkup4.Checked)
            {
                // Whatever item or typed value the `skup4` combo holds at checking time becomes
                // `Model.skup4`.
                Model.skup4 = comboBoxTypedSkup4.Value;
                comboBoxTypedSkup4.Select();
            }
            else Model.skup4 = null;
        }

        private void TextBoxAtcChanged(object o, EventArgs e) => TextBoxAtcChanged();
        private void TextBoxAtcChanged(object o, KeyEventArgs e) => TextBoxAtcChanged();
        /// <summary>
        /// The `atc` text field returns to the text-box pattern, which uses `Enabled`, not
        /// `Visible`.
        /// </summary>
        private void checkBox_textBoxAtc_CheckedChanged(object o, EventArgs e)
        {
            labelAtcError.Visible = textBoxAtc.Enabled = checkBox_textBoxAtc.Checked;
            if (checkBox_textBoxAtc.Checked)
            {
                Model.atc = textBoxAtc.Text;
                textBoxAtc.Select();
            }
            else Model.atc = null;
        }

        private void TextBoxAgensChanged(object o, EventArgs e) => TextBoxAgensChanged();
        private void TextBoxAgensChanged(object o, KeyEventArgs e) => TextBoxAgensChanged();
        /// <summary>
        /// The `agens` field: checked copies `textBoxAgens.Text` and focuses it; unchecked stores
        /// null.
        /// </summary>
        private void checkBox_textBoxAgens_CheckedChanged(object o, EventArgs e)
        {
            labelAgensError.Visible = textBoxAgens.Enabled = checkBox_textBoxAgens.Checked;
            if (checkBox_textBoxAgens.Checked)
            {
                Model.agens = textBoxAgens.Text;
                textBoxAgens.Select();
            }
            else Model.agens = null;
        }

        private void TextBoxNahr_polChanged(object o, EventArgs e) => TextBoxNahr_polChanged();
        private void TextBoxNahr_polChanged(object o, KeyEventArgs e) => TextBoxNahr_polChanged();
        /// <summary>
        /// The `nahr_pol` field uses the same toggle; the label and the editor flip together on
        /// every change.
        /// </summary>
        private void checkBox_textBoxNahr_pol_CheckedChanged(object o, EventArgs e)
        {
            labelNahr_polError.Visible = textBoxNahr_pol.Enabled = checkBox_textBoxNahr_pol.Checked;
            if (checkBox_textBoxNahr_pol.Checked)
            {
                Model.nahr_pol = textBoxNahr_pol.Text;
                textBoxNahr_pol.Select();
            }
            else Model.nahr_pol = null;
        }
        private void TextBoxNazevenChanged(object o, EventArgs e) => TextBoxNazevenChanged();
        private void TextBoxNazevenChanged(object o, KeyEventArgs e) => TextBoxNazevenChanged();
        /// <summary>
        /// For `nazeven`, rechecking restores the text left in the disabled box, because unchecking
        /// does not clear the control.
        /// </summary>
        private void checkBox_textBoxNazeven_CheckedChanged(object o, EventArgs e)
        {
            labelNazevenError.Visible = textBoxNazeven.Enabled = checkBox_textBoxNazeven.Checked;
            if (checkBox_textBoxNazeven.Checked)
            {
                Model.nazeven = textBoxNazeven.Text;
                textBoxNazeven.Select();
            }
            else Model.nazeven = null;
        }
        private void TextBoxNpuvazbaChanged(object o, EventArgs e) => TextBoxNpuvazbaChanged();
        private void TextBoxNpuvazbaChanged(object o, KeyEventArgs e) => TextBoxNpuvazbaChanged();
        /// <summary>
        /// `npuvazba` uses the same toggle; `Select` focuses the now-enabled box so the user can
        /// type at once.
        /// </summary>
        private void checkBox_textBoxNpuvazba_CheckedChanged(object o, EventArgs e)
        {
            labelNpuvazbaError.Visible = textBoxNpuvazba.Enabled = checkBox_textBoxNpuvazba.Checked;
            if (checkBox_textBoxNpuvazba.Checked)
            {
                Model.npuvazba = textBoxNpuvazba.Text;
                textBoxNpuvazba.Select();
            }
            else Model.npuvazba = null;
        }
        private void TextBoxNpucodeChanged(object o, EventArgs e) => TextBoxNpucodeChanged();
        private void TextBoxNpucodeChanged(object o, KeyEventArgs e) => TextBoxNpucodeChanged();
        /// <summary>
        /// `npucode` uses the same toggle; an empty box while checked stores "".
        /// </summary>
        private void checkBox_textBoxNpucode_CheckedChanged(object o, EventArgs e)
        {
            labelNpucodeError.Visible = textBoxNpucode.Enabled = checkBox_textBoxNpucode.Checked;
            if (checkBox_textBoxNpucode.Checked)
            {
                Model.npucode = textBoxNpucode.Text;
                textBoxNpucode.Select();
            }
            else Model.npucode = null;
        }
        private void TextBoxNpusystChanged(object o, EventArgs e) => TextBoxNpusystChanged();
        private void TextBoxNpusystChanged(object o, KeyEventArgs e) => TextBoxNpusystChanged();
        /// <summary>
        /// `npusyst` and `npusystk` below are independent fields, each with its own checkbox, label
        /// and model member.
        /// </summary>
        private void checkBox_textBoxNpusyst_CheckedChanged(object o, EventArgs e)
        {
            labelNpusystError.Visible = textBoxNpusyst.Enabled = checkBox_textBoxNpusyst.Checked;
            if (checkBox_textBoxNpusyst.Checked)
            {
                Model.npusyst = textBoxNpusyst.Text;
                textBoxNpusyst.Select();
            }
            else Model.npusyst = null;
        }
        private void TextBoxNpusystkChanged(object o, EventArgs e) => TextBoxNpusystkChanged();
        private void TextBoxNpusystkChanged(object o, KeyEventArgs e) => TextBoxNpusystkChanged();
        /// <summary>
        /// `npusystk` uses the same toggle pattern as `npusyst`.
        /// </summary>
        private void checkBox_textBoxNpusystk_CheckedChanged(object o, EventArgs e)
        {
            labelNpusystkError.Visible = textBoxNpusystk.Enabled = checkBox_textBoxNpusystk.Checked;
            if (checkBox_textBoxNpusystk.Checked)
            {
                Model.npusystk = textBoxNpusystk.Text;
                textBoxNpusystk.Select();
            }
            else Model.npusystk = null;
        }
        private void TextBoxNpucompChanged(object o, EventArgs e) => TextBoxNpucompChanged();
        private void TextBoxNpucompChanged(object o, KeyEventArgs e) => TextBoxNpucompChanged();
        /// <summary>
        /// `npucomp` uses the same toggle; unchecking writes null regardless of the box's text.
        /// </summary>
        private void checkBox_textBoxNpucomp_CheckedChanged(object o, EventArgs e)
        {
            labelNpucompError.Visible = textBoxNpucomp.Enabled = checkBox_textBoxNpucomp.Checked;
            if (checkBox_textBoxNpucomp.Checked)
            {
                Model.npucomp = textBoxNpucomp.Text;
                textBoxNpucomp.Select();
            }
            else Model.npucomp = null;
        }
        private void TextBoxNpucompkChanged(object o, EventArgs e) => TextBoxNpucompkChanged();
        private void TextBoxNpucompkChanged(object o, KeyEventArgs e) => TextBoxNpucompkChanged();
        /// <summary>
        /// `npucompk` uses the same toggle pattern.
        /// </summary>
        private void checkBox_textBoxNpucompk_CheckedChanged(object o, EventArgs e)
        {
            labelNpucompkError.Visible = textBoxNpucompk.Enabled = checkBox_textBoxNpucompk.Checked;
            if (checkBox_textBoxNpucompk.Checked)
            {
                Model.npucompk = textBoxNpucompk.Text;
                textBoxNpucompk.Select();
            }
            else Model.npucompk = null;
        }
        private void TextBoxNpukopChanged(object o, EventArgs e) => TextBoxNpukopChanged();
        private void TextBoxNpukopChanged(object o, KeyEventArgs e) => TextBoxNpukopChanged();
        /// <summary>
        /// `npukop` uses the same toggle; the copied text is the box's contents at the moment of
        /// checking.
        /// </summary>
        private void checkBox_textBoxNpukop_CheckedChanged(object o, EventArgs e)
        {
            labelNpukopError.Visible = textBoxNpukop.Enabled = checkBox_textBoxNpukop.Checked;
            if (checkBox_textBoxNpukop.Checked)
            {
                Model.npukop = textBoxNpukop.Text;
                textBoxNpukop.Select();
            }
            else Model.npukop = null;
        }
        private void TextBoxNpukopkChanged(object o, EventArgs e) => TextBoxNpukopkChanged();
        private void TextBoxNpukopkChanged(object o, KeyEventArgs e) => TextBoxNpukopkChanged();
        /// <summary>
        /// `npukopk` uses the same toggle pattern.
        /// </summary>
        private void checkBox_textBoxNpukopk_CheckedChanged(object o, EventArgs e)
        {
            labelNpukopkError.Visible = textBoxNpukopk.Enabled = checkBox_textBoxNpukopk.Checked;
            if (checkBox_textBoxNpukopk.Checked)
            {
                Model.npukopk = textBoxNpukopk.Text;
                textBoxNpukopk.Select();
            }
            else Model.npukopk = null;
        }
        private void TextBoxNpusdefChanged(object o, EventArgs e) => TextBoxNpusdefChanged();
        private void TextBoxNpusdefChanged(object o, KeyEventArgs e) => TextBoxNpusdefChanged();
        /// <summary>
        /// `npusdef` uses the same toggle; its error label is visible exactly while the checkbox is
        /// checked.
        /// </summary>
        private void checkBox_textBoxNpusdef_CheckedChanged(object o, EventArgs e)
        {
            labelNpusdefError.Visible = textBoxNpusdef.Enabled = checkBox_textBoxNpusdef.Checked;
            if (checkBox_textBoxNpusdef.Checked)
            {
                Model.npusdef = textBoxNpusdef.Text;
                textBoxNpusdef.Select();
            }
            else Model.npusdef = null;
        }
        private void TextBoxNpukvChanged(object o, EventArgs e) => TextBoxNpukvChanged();
        private void TextBoxNpukvChanged(object o, KeyEventArgs e) => TextBoxNpukvChanged();
        /// <summary>
        /// `npukv` uses the same toggle pattern.
        /// </summary>
        private void checkBox_textBoxNpukv_CheckedChanged(object o, EventArgs e)
        {
            labelNpukvError.Visible = textBoxNpukv.Enabled = checkBox_textBoxNpukv.Checked;
            if (checkBox_textBoxNpukv.Checked)
            {
                Model.npukv = textBoxNpukv.Text;
                textBoxNpukv.Select();
            }
            else Model.npukv = null;
        }
        private void TextBoxNpuprepChanged(object o, EventArgs e) => TextBoxNpuprepChanged();
        private void TextBoxNpuprepChanged(object o, KeyEventArgs e) => TextBoxNpuprepChanged();
        /// <summary>
        /// `npuprep`, `npuprepj` and `npuprepf` are three separate fields, each handled by its own
        /// checkbox.
        /// </summary>
        private void checkBox_textBoxNpuprep_CheckedChanged(object o, EventArgs e)
        {
            labelNpuprepError.Visible = textBoxNpuprep.Enabled = checkBox_textBoxNpuprep.Checked;
            if (checkBox_textBoxNpuprep.Checked)
            {
                Model.npuprep = textBoxNpuprep.Text;
                textBoxNpuprep.Select();
            }
            else Model.npuprep = null;
        }
        private void TextBoxNpuprepjChanged(object o, EventArgs e) => TextBoxNpuprepjChanged();
        private void TextBoxNpuprepjChanged(object o, KeyEventArgs e) => TextBoxNpuprepjChanged();
        /// <summary>
        /// `npuprepj` uses the same toggle; unchecking keeps the text but nulls the model member.
        /// </summary>
        private void checkBox_textBoxNpuprepj_CheckedChanged(object o, EventArgs e)
        {
            labelNpuprepjError.Visible = textBoxNpuprepj.Enabled = checkBox_textBoxNpuprepj.Checked;
            if (checkBox_textBoxNpuprepj.Checked)
            {
                Model.npuprepj = textBoxNpuprepj.Text;
                textBoxNpuprepj.Select();
            }
            else Model.npuprepj = null;
        }
        private void TextBoxNpuprepfChanged(object o, EventArgs e) => TextBoxNpuprepfChanged();
        private void TextBoxNpuprepfChanged(object o, KeyEventArgs e) => TextBoxNpuprepfChanged();
        /// <summary>
        /// `npuprepf` is the last field handled here; its checkbox drives the editor, the label and
        /// `Model.npuprepf` together.
        /// </summary>
        private void checkBox_textBoxNpuprepf_CheckedChanged(object o, EventArgs e)
        {
            labelNpuprepfError.Visible = textBoxNpuprepf.Enabled = checkBox_textBoxNpuprepf.Checked;
            if (checkBox_textBoxNpuprepf.Checked)
            {
                Model.npuprepf = textBoxNpuprepf.Text;
                textBoxNpuprepf.Select();
            }
            else Model.npuprepf = null;
        }
    }
}
