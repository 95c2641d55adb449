/*
 * Event handlers for a partial WinForms editor of a ku_z_propz_sprijType model. Each checkbox
 * handler toggles an optional model member: checking shows its editor, creating the editor first
 * where needed, and fills a null member from the editor's own model or a new instance before
 * binding; unchecking sets the member to null and hides the editor. model_PropertyChanged syncs in
 * the other direction, from the model's property notifications to the checkboxes and bindings.
 * List-change handlers refresh link-label captions with item counts, and editDataGridView edits
 * the vys_fs_pracovnik list in a modal dialog.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
	partial class UserControlKu_z_propz_sprijType
	{
		#region private members
		/// <summary>
		/// The picker is created lazily on first check, so the null test must come before Visible
		/// and BindExact touch it.
		/// </summary>
		private void _checkBox_dateTimePickerWithPrecisionDat_vys_prij(object o, EventArgs e)
		{
      if (checkBox_dateTimePickerWithPrecisionDat_vys_prij.Checked)
      {
        if (dateTimePickerWithPrecisionDat_vys_prij == null) Init_dateTimePickerWithPrecisionDat_vys_prij();
        dateTimePickerWithPrecisionDat_vys_prij.Visible = true;
        // If the picker already holds a model, that object is put back into Model, so a value
        // entered before unchecking comes back on rechecking; only when the picker has none is a
        // fresh dat_xxType created.
        if (Model.dat_vys_prij == null) Model.dat_vys_prij = dateTimePickerWithPrecisionDat_vys_prij.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(); ;
        dateTimePickerWithPrecisionDat_vys_prij.BindExact(Model.dat_vys_prij);
      }
      else
      {
        // Only the model member is cleared; the picker keeps its bound object, which the reuse in
        // the checked branch depends on.
        Model.dat_vys_prij = null;
        dateTimePickerWithPrecisionDat_vys_prij.Visible = false;
      }
		}


		private void _checkBox_linkLabelExVys_a_text(object o, EventArgs e)
		{
      if (checkBox_linkLabelExVys_a_text.Checked)
      {
        linkLabelExVys_a_text.Visible = true;
        // The link label's Model is cast to textType, so the label must hold a textType or null
        // here; with null a new textType is created.
        if (Model.vys_a_text == null)  Model.vys_a_text = (textType)linkLabelExVys_a_text.Model ?? new textType(); ;
        linkLabelExVys_a_text.BindExact(Model.vys_a_text);
      }
      else
      {
        Model.vys_a_text = null;
        linkLabelExVys_a_text.Visible = false;
      }
		}


		/// <summary>
		/// Same toggle pattern as above, but the editor sits in a group box whose visibility
		/// changes the control's height.
		/// </summary>
		private void _checkBox_userControl_choice_0(object o, EventArgs e)
		{
      if (checkBox_userControl_choice_0.Checked)
      {
        groupBox_choice_0.Visible = true;
        if (userControl_choice_0 == null)  Init_userControl_choice_0();
        if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new ku_z_propz_sprijType.__choiceType_0(); ;
        userControl_choice_0.BindExact(Model._choice_0);
      }
      else
      {
        Model._choice_0 = null;
        groupBox_choice_0.Visible = false;
      }
      // Runs in both branches, so the controls below move up or down after the group box is shown
      // or hidden.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
		}


		/// <summary>
		/// Text changes and key presses both go through TextBoxVys_f_typChanged, so any logic for
		/// vys_f_typ belongs there.
		/// </summary>
		private void _VysFTypChanged(object o, EventArgs e)
		{
      TextBoxVys_f_typChanged();
		}


		private void _VysFTypKeyDown(object o, KeyEventArgs e)
		{
      TextBoxVys_f_typChanged();
		}

    private void _checkBox_linkLabelExVys_f_text(object o, EventArgs e)
		{
      if (checkBox_linkLabelExVys_f_text.Checked)
      {
        linkLabelExVys_f_text.Visible = true;
        if (Model.vys_f_text == null)  Model.vys_f_text = (textType)linkLabelExVys_f_text.Model ?? new textType(); ;
        linkLabelExVys_f_text.BindExact(Model.vys_f_text);
      }
      else
      {
        Model.vys_f_text = null;
        linkLabelExVys_f_text.Visible = false;
      }
		}


		/// <summary>
		/// Mirrors the choice_0 handler for the second choice group, including the relayout at the
		/// end.
		/// </summary>
		private void _checkBox_userControl_choice_1(object o, EventArgs e)
		{
      if (checkBox_userControl_choice_1.Checked)
      {
        groupBox_choice_1.Visible = true;
        if (userControl_choice_1 == null)  Init_userControl_choice_1();
        if (Model._choice_1 == null) Model._choice_1 = userControl_choice_1.Model ?? new ku_z_propz_sprijType.__choiceType_1(); ;
        userControl_choice_1.BindExact(Model._choice_1);
      }
      else
      {
        Model._choice_1 = null;
        groupBox_choice_1.Visible = false;
      }
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
		}


		/// <summary>
		/// Same lazy-create-then-bind pattern as the dat_vys_prij handler, applied to dat_hodn_fs.
		/// </summary>
		private void _checkBox_dateTimePickerWithPrecisionDat_hodn_fs(object o, EventArgs e)
		{
      if (checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Checked)
      {
        if (dateTimePickerWithPrecisionDat_hodn_fs == null) Init_dateTimePickerWithPrecisionDat_hodn_fs();
        dateTimePickerWithPrecisionDat_hodn_fs.Visible = true;
        if (Model.dat_hodn_fs == null) Model.dat_hodn_fs = dateTimePickerWithPrecisionDat_hodn_fs.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(); ;
        dateTimePickerWithPrecisionDat_hodn_fs.BindExact(Model.dat_hodn_fs);
      }
      else
      {
        Model.dat_hodn_fs = null;
        dateTimePickerWithPrecisionDat_hodn_fs.Visible = false;
      }
		}


		private void _checkBox_linkLabelExVys_fs_text(object o, EventArgs e)
		{
      if (checkBox_linkLabelExVys_fs_text.Checked)
      {
        linkLabelExVys_fs_text.Visible = true;
        if (Model.vys_fs_text == null)  Model.vys_fs_text = (textType)linkLabelExVys_fs_text.Model ?? new textType(); ;
        linkLabelExVys_fs_text.BindExact(Model.vys_fs_text);
      }
      else
      {
        Model.vys_fs_text = null;
        linkLabelExVys_fs_text.Visible = false;
      }
		}

    private void _prij_pracovnikChanged(object sender, ListChangedEventArgs e)
		{
			// The caption shows the list name plus a count when the list is non-empty: three
			// workers give "prij_pracovnik (3)", an empty list gives just "prij_pracovnik".
			linkLabelEx.Text = "prij_pracovnik" + (Model.prij_pracovnik.Any() ? " (" + Model.prij_pracovnik.Count() + ")" : "");
		}

		private void _vys_a_pracovnikChanged(object sender, ListChangedEventArgs e)
		{
			linkLabelEx2.Text = "vys_a_pracovnik" + (Model.vys_a_pracovnik.Any() ? " (" + Model.vys_a_pracovnik.Count() + ")" : "");
		}

		private void _vys_f_pracovnikChanged(object sender, ListChangedEventArgs e)
		{
			linkLabelEx3.Text = "vys_f_pracovnik" + (Model.vys_f_pracovnik.Any() ? " (" + Model.vys_f_pracovnik.Count() + ")" : "");
		}

		private void _vys_s_pracovnikChanged(object sender, ListChangedEventArgs e)
		{
			linkLabelEx4.Text = "vys_s_pracovnik" + (Model.vys_s_pracovnik.Any() ? " (" + Model.vys_s_pracovnik.Count() + ")" : "");
		}

    /// <summary>
    /// The same caption rule applies to each list in these handlers, each with its own link label.
    /// </summary>
    private void _vys_fs_formChanged(object sender, ListChangedEventArgs e)
		{
			linkLabelEx5.Text = "vys_fs_form" + (Model.vys_fs_form.Any() ? " (" + Model.vys_fs_form.Count() + ")" : "");
		}

		private void _vys_fs_pracovnikChanged(object sender, ListChangedEventArgs e)
		{
			linkLabelEx6.Text = "vys_fs_pracovnik" + (Model.vys_fs_pracovnik.Any() ? " (" + Model.vys_fs_pracovnik.Count() + ")" : "");
		}

		/// <summary>
		/// Moves the shared vys_fs_pracovnik grid into a new UserControlDataGridView panel and
		/// shows it modally; adding the grid to the panel's Controls takes it out of its current
		/// parent.
		/// </summary>
		private void editDataGridView(object sender, EventArgs args)
		{
			UserControlDataGridView userControlDataGridView = new UserControlDataGridView { Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right };

			Action edit = () =>
			{
				// Only the first selected row is edited; with no selection the action does
				// nothing.
				if (dataGridViewExVys_fs_pracovnik.SelectedRows.Count > 0)
				{
          pracovnikType _pracovnikType = (pracovnikType)dataGridViewExVys_fs_pracovnik.SelectedRows[0].DataBoundItem;
          var userControlPracovnikType = new UserControlPracovnikType();
          userControlPracovnikType.Profile = Profile;
					userControlPracovnikType.Ctx = Ctx;
          // The row's bound object is passed to BindExact directly, not a copy made here, and the
          // dialog result is not checked.
          userControlPracovnikType.BindExact(_pracovnikType);
          obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(userControlPracovnikType);
          dg.Text = "vyšetření funkčního stavu provedl A.2.4.2.2";
          dg.ShowDialog();
        }
			};

			// These handlers are added every time the dialog opens; the one on the shared grid is
			// removed again when the dialog closes.
			EventHandler gridDoubleClick = (o, e) => edit();
			dataGridViewExVys_fs_pracovnik.DoubleClick += gridDoubleClick;
			userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

			userControlDataGridView.ButtonAdd.Click += (o, e) =>
			{
				UserControlPracovnikType userControlPracovnikType = new UserControlPracovnikType();
        userControlPracovnikType.Profile = Profile;
        userControlPracovnikType.Ctx = Ctx;
        // The new worker gets Model as its parent before editing, but joins vys_fs_pracovnik only
        // if the dialog returns OK, so Cancel discards it.
        userControlPracovnikType.BindExact(new pracovnikType { __Parent = Model });
				FormDialog dg = new FormDialog(userControlPracovnikType);
        dg.Text = "vyšetření funkčního stavu provedl A.2.4.2.2";
        if (dg.ShowDialog() == DialogResult.OK)
					Model.vys_fs_pracovnik.Add(userControlPracovnikType.Model);
			};
			userControlDataGridView.ButtonDelete.Click += (o, e) =>
			{
				// Every selected row is removed, not just the first as in edit.
				foreach (DataGridViewRow item in dataGridViewExVys_fs_pracovnik.SelectedRows.Cast<DataGridViewRow>())
				{
					dataGridViewExVys_fs_pracovnik.Rows.Remove(item);
				}
			};

			// Fill docking makes the grid take up the whole panel inside the dialog.
			dataGridViewExVys_fs_pracovnik.Dock = DockStyle.Fill;
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVys_fs_pracovnik);

			FormDialog dialog = new FormDialog(userControlDataGridView);
      dialog.Text = "vyšetření funkčního stavu provedl A.2.4.2.2";
			// ShowDialog blocks until the dialog closes, so the unsubscribe on the next line runs
			// only afterwards.
			dialog.ShowDialog();
			dataGridViewExVys_fs_pracovnik.DoubleClick -= gridDoubleClick;
		}

		/// <summary>
		/// Dispatches on the changed property's name; names that match none of the branches are
		/// ignored.
		/// </summary>
		private void model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "dat_vys_prij")
			{
        // For optional members the checkbox follows whether the value is non-null, and the editor
        // is rebound only when there is a value to bind.
        checkBox_dateTimePickerWithPrecisionDat_vys_prij.Checked = (Model.dat_vys_prij != null);
				if (Model.dat_vys_prij != null)
					dateTimePickerWithPrecisionDat_vys_prij.BindExact(Model.dat_vys_prij);
			}
			else
			if (e.PropertyName == "vys_a_text")
			{
        checkBox_linkLabelExVys_a_text.Checked = (Model.vys_a_text != null);
        if (Model.vys_a_text != null)
                linkLabelExVys_a_text.BindExact(Model.vys_a_text);
			}
			else
			if (e.PropertyName == "vys_f_typ")
			{
				// vys_f_typ is a plain text value: it is copied into the text box, then validated
				// again, with the result shown in labelVys_f_typError.
				textBoxVys_f_typ.Text = Model.vys_f_typ;
				SetValidationResult(Model.ValidateVys_f_typ, labelVys_f_typError);
			}
			else
			if (e.PropertyName == "vys_f_text")
			{
        checkBox_linkLabelExVys_f_text.Checked = (Model.vys_f_text != null);
        if (Model.vys_f_text != null)
                linkLabelExVys_f_text.BindExact(Model.vys_f_text);
			}
			else
			if (e.PropertyName == "dat_hodn_fs")
			{
        checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Checked = (Model.dat_hodn_fs != null);
				if (Model.dat_hodn_fs != null)
					dateTimePickerWithPrecisionDat_hodn_fs.BindExact(Model.dat_hodn_fs);
			}
			else
			if (e.PropertyName == "vys_fs_text")
			{
        checkBox_linkLabelExVys_fs_text.Checked = (Model.vys_fs_text != null);
        if (Model.vys_fs_text != null)
                linkLabelExVys_fs_text.BindExact(Model.vys_fs_text);
			}
			else 
			if (e.PropertyName == "_choice_0")
			{
        // Setting Checked here can also run the checkbox handler, which binds the same object;
        // binding again on the next line keeps the editor current either way.
        checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);
        if (Model._choice_0 != null)
                userControl_choice_0.BindExact(Model._choice_0);
			}
			else 
			if (e.PropertyName == "_choice_1")
			{
        checkBox_userControl_choice_1.Checked = (Model._choice_1 != null);
        if (Model._choice_1 != null)
                userControl_choice_1.BindExact(Model._choice_1);
			}
		}
		#endregion
	}
}
