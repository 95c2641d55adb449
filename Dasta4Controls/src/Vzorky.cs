/*
 * Code-behind handlers for a form control that edits a Model object and keeps the control and the
 * model in step in both directions. Checkbox handlers switch optional text fields on or off and
 * write the field's text or null into the model. List-change handlers refresh link captions with
 * item counts. model_PropertyChanged pushes each changed model value back into its control and
 * re-runs that field's validation. Small nested handler classes hold a list box, an edit delegate
 * and the owning control, so link-label events can be wired to them.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4
{
  public partial class
  UserControlVrkpaType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Both the text-change and key events for this field funnel into the same parameterless
    /// overload, so either path runs one update.
    /// </summary>
    void
    TextBoxV_seqChanged(object o, System.EventArgs e) { TextBoxV_seqChanged(); }
    void
    TextBoxV_seqChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxV_seqChanged(); }
    /// <summary>
    /// Toggles the optional v_seq value; the parameter names are swapped relative to the usual
    /// (sender, args) order, but neither is read.
    /// </summary>
    void
    CheckBox_textBoxV_seqCheckedChanged(object e, System.EventArgs o)
    {
      // The chained assignment sets Enabled from Checked first, then gives the error label the
      // same value, so the label only shows while the field is in use.
      labelV_seqError.Visible = textBoxV_seq.Enabled = checkBox_textBoxV_seq.Checked;
      // Checking copies the current text into the model and focuses the box; unchecking sets the
      // model value to null rather than to an empty string.
      if (checkBox_textBoxV_seq.Checked) { Model.v_seq = textBoxV_seq.Text; textBoxV_seq.Select(); } else Model.v_seq = null;
    }
    void
    TextBoxV_antigChanged(object o, System.EventArgs e) { TextBoxV_antigChanged(); }
    void
    TextBoxV_antigChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxV_antigChanged(); }
    /// <summary>
    /// Same on/off pattern as the v_seq checkbox, applied to v_antig.
    /// </summary>
    void
    CheckBox_textBoxV_antigCheckedChanged(object e, System.EventArgs o)
    {
      labelV_antigError.Visible = textBoxV_antig.Enabled = checkBox_textBoxV_antig.Checked;
      if (checkBox_textBoxV_antig.Checked) { Model.v_antig = textBoxV_antig.Text; textBoxV_antig.Select(); } else Model.v_antig = null;
    }
    void
    TextBoxDruh_velicinyChanged(object o, System.EventArgs e) { TextBoxDruh_velicinyChanged(); }
    void
    TextBoxDruh_velicinyChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxDruh_velicinyChanged(); }
    /// <summary>
    /// Same on/off pattern, applied to druh_veliciny.
    /// </summary>
    void
    CheckBox_textBoxDruh_velicinyCheckedChanged(object e, System.EventArgs o)
    {
      labelDruh_velicinyError.Visible = textBoxDruh_veliciny.Enabled = checkBox_textBoxDruh_veliciny.Checked;
      if (checkBox_textBoxDruh_veliciny.Checked) { Model.druh_veliciny = textBoxDruh_veliciny.Text; textBoxDruh_veliciny.Select(); } else Model.druh_veliciny = null;
    }
    void
    TextBoxJednotkaChanged(object o, System.EventArgs e) { TextBoxJednotkaChanged(); }
    void
    TextBoxJednotkaChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxJednotkaChanged(); }
    /// <summary>
    /// Same on/off pattern, applied to jednotka.
    /// </summary>
    void
    CheckBox_textBoxJednotkaCheckedChanged(object e, System.EventArgs o)
    {
      labelJednotkaError.Visible = textBoxJednotka.Enabled = checkBox_textBoxJednotka.Checked;
      if (checkBox_textBoxJednotka.Checked) { Model.jednotka = textBoxJednotka.Text; textBoxJednotka.Select(); } else Model.jednotka = null;
    }
    void
    TextBoxSezChanged(object o, System.EventArgs e) { TextBoxSezChanged(); }
    void
    TextBoxSezChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxSezChanged(); }
    /// <summary>
    /// Same on/off pattern, applied to sez.
    /// </summary>
    void
    CheckBox_textBoxSezCheckedChanged(object e, System.EventArgs o)
    {
      labelSezError.Visible = textBoxSez.Enabled = checkBox_textBoxSez.Checked;
      if (checkBox_textBoxSez.Checked) { Model.sez = textBoxSez.Text; textBoxSez.Select(); } else Model.sez = null;
    }

    /// <summary>
    /// Rebuilds the multiplex link caption after any change to the collection, such as an add, a
    /// removal or a replacement.
    /// </summary>
    void
    multiplex_ListChanged(object o, ListChangedEventArgs e)
    {
      // With three items the caption reads "multiplex (3)"; an empty collection gives plain
      // "multiplex" instead of "multiplex (0)".
      linkLabelEx.Text =
        "multiplex" +
        (Model.multiplex.Any() ?
         " (" + Model.multiplex.Count() + ")" :
         "");
    }

    /// <summary>
    /// Same caption rule for the antigen collection, shown on linkLabelEx2.
    /// </summary>
    void
    antigen_ListChanged(object o, ListChangedEventArgs e)
    {
      linkLabelEx2.Text =
        "antigen" +
        (Model.antigen.Any() ?
         " (" + Model.antigen.Count() + ")" :
         "");
    }

    /// <summary>
    /// Same caption rule for vrav, shown on linkLabelEx3.
    /// </summary>
    void
    vrav_ListChanged(object o, ListChangedEventArgs e)
    {
      linkLabelEx3.Text =
        "vrav" +
        (Model.vrav.Any() ?
         " (" + Model.vrav.Count() + ")" :
         "");
    }

    /// <summary>
    /// Same caption rule for vrac, shown on linkLabelEx4.
    /// </summary>
    void
    vrac_ListChanged(object o, ListChangedEventArgs e)
    {
      linkLabelEx4.Text =
        "vrac" +
        (Model.vrac.Any() ?
         " (" + Model.vrac.Count() + ")" :
         "");
    }

    /// <summary>
    /// Same caption rule for autor, shown on linkLabelEx5.
    /// </summary>
    void
    autor_ListChanged(object o, ListChangedEventArgs e)
    {
      linkLabelEx5.Text =
        "autor" +
        (Model.autor.Any() ?
         " (" + Model.autor.Count() + ")" :
         "");
    }

    /// <summary>
    /// Matches the changed property name against a fixed chain of strings, so a property missing
    /// from the chain, or a null name, changes nothing.
    /// </summary>
    void
    model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // The multiplex and antigen names match branches that do nothing here; their link captions
      // are refreshed only by the ListChanged handlers.
      if (e.PropertyName == "multiplex")
      {
      }
      else
      if (e.PropertyName == "antigen")
      {
      }
      else
      if (e.PropertyName == "kvantita")
      {
        // The checkbox mirrors whether the optional kvantita object exists, and BindExact is only
        // called for a non-null object.
        checkBox_linkLabelExKvantita.Checked = (Model.kvantita != null);
        if (Model.kvantita != null) linkLabelExKvantita.BindExact(Model.kvantita);
      }
      else
      if (e.PropertyName == "dourceni")
      {
        // Each text-backed property follows the same order: copy the model value into the control,
        // then re-run its validator so the error label reflects the new value.
        textBoxDourceni.Text = Model.dourceni;
        SetValidationResult(Model.ValidateDourceni, labelDourceniError);
      }
      else
      if (e.PropertyName == "vrmahn")
      {
        textBoxVrmahn.Text = Model.vrmahn;
        SetValidationResult(Model.ValidateVrmahn, labelVrmahnError);
      }
      else
      if (e.PropertyName == "vrmlpn")
      {
        textBoxVrmlpn.Text = Model.vrmlpn;
        SetValidationResult(Model.ValidateVrmlpn, labelVrmlpnError);
      }
      else
      if (e.PropertyName == "vrmzhl")
      {
        textBoxVrmzhl.Text = Model.vrmzhl;
        SetValidationResult(Model.ValidateVrmzhl, labelVrmzhlError);
      }
      else
      if (e.PropertyName == "vrkpaAny")
      {
        // Same presence rule as kvantita: check state follows null or non-null, and only an
        // existing object is bound.
        checkBox_linkLabelExVrkpaAny.Checked = (Model.vrkpaAny != null);
        if (Model.vrkpaAny != null) linkLabelExVrkpaAny.BindExact(Model.vrkpaAny);
      }
      else
      if (e.PropertyName == "agens_kod")
      {
        // Combo-backed properties set the typed Value rather than Text, then validate the same way
        // as the text fields.
        comboBoxTypedAgens_kod.Value = Model.agens_kod;
        SetValidationResult(Model.ValidateAgens_kod, labelAgens_kodError);
      }
      else
      if (e.PropertyName == "agens_text")
      {
        textBoxAgens_text.Text = Model.agens_text;
        SetValidationResult(Model.ValidateAgens_text, labelAgens_textError);
      }
      else
      if (e.PropertyName == "agens_snmd_k")
      {
        textBoxAgens_snmd_k.Text = Model.agens_snmd_k;
        SetValidationResult(Model.ValidateAgens_snmd_k, labelAgens_snmd_kError);
      }
      else
      if (e.PropertyName == "dalsi_vys")
      {
        comboBoxTypedDalsi_vys.Value = Model.dalsi_vys;
        SetValidationResult(Model.ValidateDalsi_vys, labelDalsi_vysError);
      }
      else
      if (e.PropertyName == "pritomnost")
      {
        comboBoxTypedPritomnost.Value = Model.pritomnost;
        SetValidationResult(Model.ValidatePritomnost, labelPritomnostError);
      }
      else
      if (e.PropertyName == "v_mikro")
      {
        textBoxV_mikro.Text = Model.v_mikro;
        SetValidationResult(Model.ValidateV_mikro, labelV_mikroError);
      }
      else
      if (e.PropertyName == "v_kultiv")
      {
        textBoxV_kultiv.Text = Model.v_kultiv;
        SetValidationResult(Model.ValidateV_kultiv, labelV_kultivError);
      }
      else
      if (e.PropertyName == "v_pcr")
      {
        textBoxV_pcr.Text = Model.v_pcr;
        SetValidationResult(Model.ValidateV_pcr, labelV_pcrError);
      }
      else
      if (e.PropertyName == "v_seq")
      {
        textBoxV_seq.Text = Model.v_seq;
        SetValidationResult(Model.ValidateV_seq, labelV_seqError);
      }
      else
      if (e.PropertyName == "v_antig")
      {
        textBoxV_antig.Text = Model.v_antig;
        SetValidationResult(Model.ValidateV_antig, labelV_antigError);
      }
      else
      if (e.PropertyName == "druh_veliciny")
      {
        textBoxDruh_veliciny.Text = Model.druh_veliciny;
        SetValidationResult(Model.ValidateDruh_veliciny, labelDruh_velicinyError);
      }
      else
      if (e.PropertyName == "jednotka")
      {
        textBoxJednotka.Text = Model.jednotka;
        SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
      }
      else
      if (e.PropertyName == "sez")
      {
        textBoxSez.Text = Model.sez;
        SetValidationResult(Model.ValidateSez, labelSezError);
      }
    }

    /*partial apply multiplex*/
    private sealed class MultiplexListHandlers
    {
      /// <summary>
      /// The list box whose selection picks which multiplex entry is edited or deleted.
      /// </summary>
      public ListBox lb;
      /// <summary>
      /// Delegate run by both click handlers, so a single click and a double-click trigger the same
      /// edit.
      /// </summary>
      public Action edit;
      public UserControlVrkpaType owner;

      /// <summary>
      /// Edits only the first selected entry, since SelectedItem and SelectedIndex refer to the
      /// first of a multi-selection.
      /// </summary>
      public void
      edit_multiplex()
      {
        // With nothing selected the method returns without opening a dialog.
        if (lb.SelectedItems.Count > 0)
        {
          // The editor shares the owner's Profile and Ctx and is bound to a fresh wrapper, so
          // changes stay off the model list until OK.
          var LinkLabelExListBoxEditorSplitContainer_multiplex = new UserControlMultiplexWrapper { Profile = owner.Profile, Ctx = owner.Ctx };
          var editedWrapper = new MultiplexWrapper();
          editedWrapper.multiplex = (string)lb.SelectedItem;
          LinkLabelExListBoxEditorSplitContainer_multiplex.BindExact(editedWrapper);
          var dialog = new FormDialog(LinkLabelExListBoxEditorSplitContainer_multiplex);
          dialog.Text = "multiplex";
          // Cancel or close discards the wrapper, leaving the list unchanged; OK writes the edited
          // string back at the same index, which raises ListChanged and refreshes the caption.
          if (dialog.ShowDialog() == DialogResult.OK)
            owner.Model.multiplex[lb.SelectedIndex] = editedWrapper.multiplex;
        }
      }

      public void
      linkLabelEx_Click(object o, EventArgs e)
      {
        edit();
      }

      public void
      linkLabelEx_DoubleClick_edit(object o, EventArgs e)
      {
        edit();
      }

      /// <summary>
      /// Removes every selected multiplex entry from the model list.
      /// </summary>
      public void
      linkLabelEx_delete_Click(object o, EventArgs e)
      {
        // Indices are sorted high to low and copied to an array before any removal. With indices 1
        // and 3 selected, removing 3 then 1 deletes the right items, whereas removing 1 first
        // would shift the old item 4 into index 3.
        foreach (var li in lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray())
          owner.Model.multiplex.RemoveAt(li);
      }
    }

    /*partial apply antigen*/
    private sealed class AntigenListHandlers
    {
      public ListBox lb;
      public Action edit;
      public UserControlVrkpaType owner;

      /// <summary>
      /// Same edit flow as edit_multiplex, applied to the antigen list and an AntigenWrapper.
      /// </summary>
      public void
      edit_antigen()
      {
        if (lb.SelectedItems.Count > 0)
        {
          var LinkLabelExListBoxEditorSplitContainer_antigen = new UserControlAntigenWrapper { Profile = owner.Profile, Ctx = owner.Ctx };
          var editedWrapper = new AntigenWrapper();
          editedWrapper.antigen = (string)lb.SelectedItem;
          LinkLabelExListBoxEditorSplitContainer_antigen.BindExact(editedWrapper);
          var dialog = new FormDialog(LinkLabelExListBoxEditorSplitContainer_antigen);
          dialog.Text = "antigen";
          // On OK the edited value replaces the entry at the first selected index; any other
          // result leaves the list as it was.
          if (dialog.ShowDialog() == DialogResult.OK)
            owner.Model.antigen[lb.SelectedIndex] = editedWrapper.antigen;
        }
      }

      public void
      linkLabelEx_Click(object o, EventArgs e)
      {
        edit();
      }

      public void
      linkLabelEx_DoubleClick_edit(object o, EventArgs e)
      {
        edit();
      }

      public void
      linkLabelEx_delete_Click(object o, EventArgs e)
      {
        // Removes from the highest index down for the same reason as the multiplex delete.
        foreach (var li in lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray())
          owner.Model.antigen.RemoveAt(li);
      }
    }

    /*partial apply vrav*/
    private sealed class VravLinkHandlers
    {
      public Action edit;
      public UserControlVrkpaType owner;

      public void
      linkLabelEx_Click(object o, EventArgs e)
      {
        edit();
      }

      public void
      linkLabelEx_DoubleClick_edit(object o, EventArgs e)
      {
        edit();
      }
    }

    /*partial apply vrac*/
    private sealed class VracLinkHandlers
    {
      public Action edit;
      public UserControlVrkpaType owner;

      public void
      linkLabelEx_Click(object o, EventArgs e)
      {
        edit();
      }

      public void
      linkLabelEx_DoubleClick_edit(object o, EventArgs e)
      {
        edit();
      }
    }

    /*partial apply autor*/
    private sealed class AutorLinkHandlers
    {
      public Action edit;
      public UserControlVrkpaType owner;

      public void
      linkLabelEx_Click(object o, EventArgs e)
      {
        edit();
      }

      public void
      linkLabelEx_DoubleClick_edit(object o, EventArgs e)
      {
        edit();
      }
    }
  }
}
