/*
 * Fills this editor from one aarytmieType record and wires every control so that user edits go
 * back into that record. BindExact first stores the record in Model. It then gives each of five
 * link labels a click handler that opens a modal list dialog for one collection, binds each grid
 * to its collection, and sets up each scalar field as a box paired with a checkbox that decides
 * whether the model value is null or present. Next it writes item counts into the link labels and
 * keeps them current through ListChanged. Finally it subscribes OnPropertyChanged, so a model
 * change leads to EditorBinder.Revalidate for the named property, and it runs layout and OnBound.
 */
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using System.Numerics;
using System.Xml.Serialization;

namespace Dasta4
{
    public partial class UserControlAarytmieType : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx>
    {    
    /// <summary>
    /// For a first bind, model must be non-null, because its five lists and its scalar members are
    /// read below without null checks. Every handler reads the Model property at the moment it
    /// runs, not the model parameter, so each one acts on whatever record Model holds then.
    /// </summary>
    public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aarytmieType model) {
        // Rebinding the same record is skipped, because every step below adds event handlers and a
        // second pass would attach them twice, so each edit would be handled more than once.
        if (Model == model)
            return;
        // Model is assigned before any handler is wired or any DataSource is set, so everything
        // below sees this record.
        Model = model;

        
         // A fresh list dialog is built on every click. The Add, Edit and Delete buttons belong to
         // that dialog instance.
         linkLabelEx.Click += (o2, e2) =>
            {
                // uc is the content of the list dialog. It is a host panel for the grid plus Add,
                // Edit and Delete buttons, and all of them are wired inside this handler.
                obvaRel.Controls.UserControlDataGridView uc = new obvaRel.Controls.UserControlDataGridView();
                // Anchoring on all four sides lets the list control grow and shrink with the
                // dialog window.
                uc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                // The action reads SelectedRows when it runs, not when the dialog opens, so it
                // follows whichever row the user picked last.
                Action edit = () =>
                {
                    // Edit does nothing when no row is selected. When several rows are selected,
                    // only the first one is opened.
                    if(dataGridViewExOblast_fibrilace.SelectedRows.Count > 0)
                    {
                        // The item editor gets this control's Profile and Ctx, so it works in the
                        // same context as the parent form.
                        var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                        // The cast expects each row's bound item to be a polozkaCiselnikuType,
                        // which relies on the grid staying bound to Model.oblast_fibrilace as
                        // assigned further down.
                        var t = (polozkaCiselnikuType)dataGridViewExOblast_fibrilace.SelectedRows[0].DataBoundItem;
                        ucItem.BindExact(t);
                        var dg = new obvaRel.Controls.FormDialog(ucItem);
                        // The caption repeats the collection name, the same text that heads the
                        // link label and the list dialog.
                        dg.Text = "oblast_fibrilace";
                        // The dialog result is not checked here. The editor is bound to the object
                        // taken from the selected row.
                        dg.ShowDialog();
                    }
                };
                 
                // Double-clicking a row opens the same editor as the Edit button.
                EventHandler dblClick = new EventHandler((s3,e3) => edit());
                // The handler is kept in a variable because only that same delegate instance can
                // be removed later. Writing a new lambda in the -= statement would match nothing
                // and would leave the handler attached.
                dataGridViewExOblast_fibrilace.DoubleClick += dblClick;

                // This handler sits on the button of this uc instance, which is rebuilt on every
                // click. Unlike the grid's double-click handler, it therefore needs no removal.
                uc.ButtonEdit.Click +=new EventHandler(( o,  e) => edit());

                // Each press of Add builds its own empty item and its own editor, so pressing Add
                // twice and confirming both times appends two separate items.
                uc.ButtonAdd.Click +=new System.EventHandler(( o, e) =>
                {
                    var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                    // The new item gets its parent before the dialog opens, so its editor can
                    // reach the enclosing record. It is added to the list only when the dialog
                    // returns OK, so Cancel or closing the window discards it.
                    ucItem.BindExact(new polozkaCiselnikuType { __Parent = Model });
                    // The item dialog is modal, so the OK check below waits until the user closes
                    // it.
                    var dg = new obvaRel.Controls.FormDialog(ucItem);
                    dg.Text = "oblast_fibrilace";

                    // Only an OK result adds the item. The new item is appended to the end of
                    // Model.oblast_fibrilace.
                    if(dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.oblast_fibrilace.Add(ucItem.Model);
                });

                // Delete removes every selected row, not only the first, and asks for no
                // confirmation. When nothing is selected the loop body never runs.
                uc.ButtonDelete.Click +=new EventHandler(( o, e) =>
                {
                    foreach(DataGridViewRow rw in dataGridViewExOblast_fibrilace.SelectedRows.Cast<DataGridViewRow>())
                    {
                        // The grid is data-bound to Model.oblast_fibrilace, so removing a bound
                        // row goes through the grid's data source. The ListChanged handler below
                        // then refreshes the count in the link text.
                        dataGridViewExOblast_fibrilace.Rows.Remove(rw);
                    }
                });
            
                // The grid control that already sits on this panel is docked into the dialog's
                // panel. A Windows Forms control has only one parent, so adding it there moves it
                // off this panel.
                dataGridViewExOblast_fibrilace.Dock = DockStyle.Fill;
                // Dock was set to Fill just before, so the grid fills PanelDgv inside the list
                // dialog.
                uc.PanelDgv.Controls.Add(dataGridViewExOblast_fibrilace);

                // The list dialog wraps uc and is titled with the collection name.
                var uc2 = new obvaRel.Controls.FormDialog(uc);
                uc2.Text = "oblast_fibrilace";
                // The dialog is modal, so this handler does not return until the list dialog
                // closes.
                uc2.ShowDialog();
                // Removing the double-click handler after the modal dialog closes matters because
                // the next click attaches a new one. Without this step, every later double-click
                // would open the editor once for each time the list had been shown.
                dataGridViewExOblast_fibrilace.DoubleClick -= dblClick;
            };

         // The second link repeats the first one's pattern for pricina_kt. It builds a list dialog
         // per click, shares one edit action between the Edit button and double-click, adds only
         // on OK and deletes every selected row, all against dataGridViewExPricina_kt and
         // Model.pricina_kt.
         linkLabelEx2.Click += (o2, e2) =>
            {
                // This uc is separate from the one built for any other link, so its buttons act
                // only on pricina_kt.
                obvaRel.Controls.UserControlDataGridView uc = new obvaRel.Controls.UserControlDataGridView();
                uc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                Action edit = () =>
                {
                    // Here too, Edit does nothing when no row is selected and opens only
                    // SelectedRows[0] when several are selected.
                    if(dataGridViewExPricina_kt.SelectedRows.Count > 0)
                    {
                        var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                        // The cast relies on dataGridViewExPricina_kt being bound to
                        // Model.pricina_kt.
                        var t = (polozkaCiselnikuType)dataGridViewExPricina_kt.SelectedRows[0].DataBoundItem;
                        ucItem.BindExact(t);
                        var dg = new obvaRel.Controls.FormDialog(ucItem);
                        dg.Text = "pricina_kt";
                        dg.ShowDialog();
                    }
                };
                 
                EventHandler dblClick = new EventHandler((s3,e3) => edit());
                // The handler is attached per click and removed after the list dialog closes, so
                // repeated clicks on the link do not stack handlers on this grid.
                dataGridViewExPricina_kt.DoubleClick += dblClick;

                uc.ButtonEdit.Click +=new EventHandler(( o,  e) => edit());

                uc.ButtonAdd.Click +=new System.EventHandler(( o, e) =>
                {
                    var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                    // The new item's __Parent is Model, the record this control is bound to, and
                    // not the list that receives it.
                    ucItem.BindExact(new polozkaCiselnikuType { __Parent = Model });
                    var dg = new obvaRel.Controls.FormDialog(ucItem);
                    dg.Text = "pricina_kt";

                    // Only an OK result adds the item, which is appended to Model.pricina_kt. Its
                    // parent was already set to Model before the dialog opened.
                    if(dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.pricina_kt.Add(ucItem.Model);
                });

                uc.ButtonDelete.Click +=new EventHandler(( o, e) =>
                {
                    // Each selected pricina_kt row is removed. The count in linkLabelEx2 follows
                    // through the ListChanged subscription near the end of BindExact.
                    foreach(DataGridViewRow rw in dataGridViewExPricina_kt.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExPricina_kt.Rows.Remove(rw);
                    }
                });
            
                // The grid moves from this panel into the dialog's panel, because a control can
                // have only one parent.
                dataGridViewExPricina_kt.Dock = DockStyle.Fill;
                // After this line dataGridViewExPricina_kt is a child of the list dialog's panel.
                uc.PanelDgv.Controls.Add(dataGridViewExPricina_kt);

                var uc2 = new obvaRel.Controls.FormDialog(uc);
                uc2.Text = "pricina_kt";
                // Modal, so the line after it runs only once the pricina_kt dialog has closed.
                uc2.ShowDialog();
                // The same delegate that was added above is removed, which leaves the grid with no
                // double-click handler between dialogs.
                dataGridViewExPricina_kt.DoubleClick -= dblClick;
            };

         // The third link follows the same pattern for lokal_kt, working on dataGridViewExLokal_kt
         // and Model.lokal_kt.
         linkLabelEx3.Click += (o2, e2) =>
            {
                obvaRel.Controls.UserControlDataGridView uc = new obvaRel.Controls.UserControlDataGridView();
                uc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                Action edit = () =>
                {
                    // An empty selection makes Edit a no-op, and with several rows selected only
                    // the first one is opened.
                    if(dataGridViewExLokal_kt.SelectedRows.Count > 0)
                    {
                        var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                        // The cast relies on this grid being bound to Model.lokal_kt.
                        var t = (polozkaCiselnikuType)dataGridViewExLokal_kt.SelectedRows[0].DataBoundItem;
                        ucItem.BindExact(t);
                        var dg = new obvaRel.Controls.FormDialog(ucItem);
                        dg.Text = "lokal_kt";
                        dg.ShowDialog();
                    }
                };
                 
                EventHandler dblClick = new EventHandler((s3,e3) => edit());
                // This handler is removed again once the lokal_kt list dialog closes.
                dataGridViewExLokal_kt.DoubleClick += dblClick;

                uc.ButtonEdit.Click +=new EventHandler(( o,  e) => edit());

                uc.ButtonAdd.Click +=new System.EventHandler(( o, e) =>
                {
                    var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                    // The new lokal_kt item gets Model as __Parent before its editor binds it.
                    ucItem.BindExact(new polozkaCiselnikuType { __Parent = Model });
                    var dg = new obvaRel.Controls.FormDialog(ucItem);
                    dg.Text = "lokal_kt";

                    // Only an OK result adds the item, which is appended to Model.lokal_kt.
                    if(dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.lokal_kt.Add(ucItem.Model);
                });

                uc.ButtonDelete.Click +=new EventHandler(( o, e) =>
                {
                    // Every selected lokal_kt row is removed, and linkLabelEx3 picks up the new
                    // count through ListChanged.
                    foreach(DataGridViewRow rw in dataGridViewExLokal_kt.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExLokal_kt.Rows.Remove(rw);
                    }
                });
            
                // The grid moves from this panel into the dialog's panel, because a control can
                // have only one parent.
                dataGridViewExLokal_kt.Dock = DockStyle.Fill;
                // The grid moves into this click's list dialog, and its Dock of Fill makes it
                // occupy PanelDgv.
                uc.PanelDgv.Controls.Add(dataGridViewExLokal_kt);

                var uc2 = new obvaRel.Controls.FormDialog(uc);
                uc2.Text = "lokal_kt";
                uc2.ShowDialog();
                // This removes the exact delegate that was attached for this click.
                dataGridViewExLokal_kt.DoubleClick -= dblClick;
            };

         // The fourth link follows the same pattern for typ_s_tachykardie, working on
         // dataGridViewExTyp_s_tachykardie and Model.typ_s_tachykardie.
         linkLabelEx4.Click += (o2, e2) =>
            {
                obvaRel.Controls.UserControlDataGridView uc = new obvaRel.Controls.UserControlDataGridView();
                uc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                Action edit = () =>
                {
                    // As with the other lists, Edit needs at least one selected row and opens only
                    // the first.
                    if(dataGridViewExTyp_s_tachykardie.SelectedRows.Count > 0)
                    {
                        var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                        // The cast relies on this grid being bound to Model.typ_s_tachykardie.
                        var t = (polozkaCiselnikuType)dataGridViewExTyp_s_tachykardie.SelectedRows[0].DataBoundItem;
                        ucItem.BindExact(t);
                        var dg = new obvaRel.Controls.FormDialog(ucItem);
                        dg.Text = "typ_s_tachykardie";
                        dg.ShowDialog();
                    }
                };
                 
                EventHandler dblClick = new EventHandler((s3,e3) => edit());
                // The handler is detached again after the typ_s_tachykardie list dialog closes.
                dataGridViewExTyp_s_tachykardie.DoubleClick += dblClick;

                uc.ButtonEdit.Click +=new EventHandler(( o,  e) => edit());

                uc.ButtonAdd.Click +=new System.EventHandler(( o, e) =>
                {
                    var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                    // The new item's parent is Model before its editor opens.
                    ucItem.BindExact(new polozkaCiselnikuType { __Parent = Model });
                    var dg = new obvaRel.Controls.FormDialog(ucItem);
                    dg.Text = "typ_s_tachykardie";

                    // Only an OK result adds the item, which is appended to
                    // Model.typ_s_tachykardie.
                    if(dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.typ_s_tachykardie.Add(ucItem.Model);
                });

                uc.ButtonDelete.Click +=new EventHandler(( o, e) =>
                {
                    // All selected typ_s_tachykardie rows are removed, and linkLabelEx4 updates
                    // through ListChanged.
                    foreach(DataGridViewRow rw in dataGridViewExTyp_s_tachykardie.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExTyp_s_tachykardie.Rows.Remove(rw);
                    }
                });
            
                // The grid moves from this panel into the dialog's panel, because a control can
                // have only one parent.
                dataGridViewExTyp_s_tachykardie.Dock = DockStyle.Fill;
                uc.PanelDgv.Controls.Add(dataGridViewExTyp_s_tachykardie);

                var uc2 = new obvaRel.Controls.FormDialog(uc);
                uc2.Text = "typ_s_tachykardie";
                uc2.ShowDialog();
                // This removes the same delegate that was added for this click.
                dataGridViewExTyp_s_tachykardie.DoubleClick -= dblClick;
            };

         // The fifth link follows the same pattern for ablace_bradyarytmie, working on
         // dataGridViewExAblace_bradyarytmie and Model.ablace_bradyarytmie.
         linkLabelEx5.Click += (o2, e2) =>
            {
                obvaRel.Controls.UserControlDataGridView uc = new obvaRel.Controls.UserControlDataGridView();
                uc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                Action edit = () =>
                {
                    // Edit needs a selected row and opens only the first one.
                    if(dataGridViewExAblace_bradyarytmie.SelectedRows.Count > 0)
                    {
                        var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                        // The cast relies on this grid being bound to Model.ablace_bradyarytmie.
                        var t = (polozkaCiselnikuType)dataGridViewExAblace_bradyarytmie.SelectedRows[0].DataBoundItem;
                        ucItem.BindExact(t);
                        var dg = new obvaRel.Controls.FormDialog(ucItem);
                        dg.Text = "ablace_bradyarytmie";
                        dg.ShowDialog();
                    }
                };
                 
                EventHandler dblClick = new EventHandler((s3,e3) => edit());
                // The handler is detached again after the ablace_bradyarytmie list dialog closes.
                dataGridViewExAblace_bradyarytmie.DoubleClick += dblClick;

                uc.ButtonEdit.Click +=new EventHandler(( o,  e) => edit());

                uc.ButtonAdd.Click +=new System.EventHandler(( o, e) =>
                {
                    var ucItem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                    // The new item's parent is Model before its editor opens.
                    ucItem.BindExact(new polozkaCiselnikuType { __Parent = Model });
                    var dg = new obvaRel.Controls.FormDialog(ucItem);
                    dg.Text = "ablace_bradyarytmie";

                    // Only an OK result adds the item, which is appended to
                    // Model.ablace_bradyarytmie.
                    if(dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.ablace_bradyarytmie.Add(ucItem.Model);
                });

                uc.ButtonDelete.Click +=new EventHandler(( o, e) =>
                {
                    // All selected ablace_bradyarytmie rows are removed, and linkLabelEx5 updates
                    // through ListChanged.
                    foreach(DataGridViewRow rw in dataGridViewExAblace_bradyarytmie.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExAblace_bradyarytmie.Rows.Remove(rw);
                    }
                });
            
                // The grid moves from this panel into the dialog's panel, because a control can
                // have only one parent.
                dataGridViewExAblace_bradyarytmie.Dock = DockStyle.Fill;
                uc.PanelDgv.Controls.Add(dataGridViewExAblace_bradyarytmie);

                var uc2 = new obvaRel.Controls.FormDialog(uc);
                uc2.Text = "ablace_bradyarytmie";
                uc2.ShowDialog();
                // This removes the same delegate that was added for this click.
                dataGridViewExAblace_bradyarytmie.DoubleClick -= dblClick;
            };

        // Each list is bound only after the link handlers are in place. Each list must be non-null
        // here, because DataSource and the count labels below use it directly.
        dataGridViewExOblast_fibrilace.DataSource = Model.oblast_fibrilace;
        // The grids show these lists directly, so the Add and Delete handlers above change the
        // same list that the grid displays.
        dataGridViewExPricina_kt.DataSource = Model.pricina_kt;
        // The lokal_kt grid is bound the same way and must be bound before its link is clicked, or
        // Edit would find no rows.
        dataGridViewExLokal_kt.DataSource = Model.lokal_kt;
        // typ_s_tachykardie gets its grid binding here.
        dataGridViewExTyp_s_tachykardie.DataSource = Model.typ_s_tachykardie;
        // This is the last of the five grid bindings. All five are in place before any link can be
        // clicked, since no click can arrive while BindExact runs.
        dataGridViewExAblace_bradyarytmie.DataSource = Model.ablace_bradyarytmie;
        


        // The label starts out matching the loaded flutter_sini value, because SetValidationResult
        // receives Model.ValidateFlutter_sini together with the label that shows its message.
        SetValidationResult(Model.ValidateFlutter_sini, labelFlutter_siniError);
        // A null flutter_sini leaves the box empty, because a WinForms TextBox shows null Text as
        // an empty string.
        textBoxFlutter_sini.Text =  Model.flutter_sini;
        // This is set before the CheckedChanged handler exists, so starting up cannot write the
        // text box contents back into Model.flutter_sini. A field that is null in the model starts
        // unchecked and disabled.
        checkBox_textBoxFlutter_sini.Checked =  textBoxFlutter_sini.Enabled = Model.flutter_sini != null;
        // TextChanged is attached only after Text was filled, so loading the value does not reach
        // TextBoxFlutter_siniChanged.
        textBoxFlutter_sini.TextChanged +=new System.EventHandler(( o, e) => TextBoxFlutter_siniChanged());
        // KeyUp also runs the change handler alongside TextChanged, so the handler has to cope
        // with running more than once for one keystroke.
        textBoxFlutter_sini.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxFlutter_siniChanged());
        // Neither event parameter is used. The handler reads the checkbox directly.
        checkBox_textBoxFlutter_sini.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            // The error label shows only while the field is switched on, so a field that is off
            // never shows a validation message.
            labelFlutter_siniError.Visible = textBoxFlutter_sini.Enabled = checkBox_textBoxFlutter_sini.Checked;
            if(checkBox_textBoxFlutter_sini.Checked)
            {
                // Turning the field on copies whatever text is in the box, so an empty box stores
                // "" rather than null and the field counts as present. Turning it off stores null,
                // which is what marks the field as absent.
                Model.flutter_sini = textBoxFlutter_sini.Text;
                // Select puts the focus in the box that was just switched on, so the user can type
                // at once.
                textBoxFlutter_sini.Select();
            }
            else
                Model.flutter_sini = null;
        });
        // The checkbox was set before its handler was attached, so it wrote nothing to the model.
        // CheckBox raises CheckedChanged only when the value actually changes, and this value is
        // the same, so this line does not write to the model either. It only reapplies Enabled.
        checkBox_textBoxFlutter_sini.Checked = textBoxFlutter_sini.Enabled = Model.flutter_sini != null;

        
        // Each text field below follows the same order. The validation result is shown first, then
        // the box is filled from the model, then the checkbox is set, then the handlers are
        // attached, and finally the checkbox state is applied again.
        SetValidationResult(Model.ValidateAvnrt, labelAvnrtError);
        // A null avnrt gives an empty box, and the checkbox line below marks it absent.
        textBoxAvnrt.Text =  Model.avnrt;
        // The checkbox tests for null, not for empty text. An avnrt of "" starts checked and
        // enabled, while a null avnrt starts unchecked and disabled.
        checkBox_textBoxAvnrt.Checked =  textBoxAvnrt.Enabled = Model.avnrt != null;
        // The box is disabled while unchecked, so typing can only reach TextBoxAvnrtChanged while
        // the field is on.
        textBoxAvnrt.TextChanged +=new System.EventHandler(( o, e) => TextBoxAvnrtChanged());
        textBoxAvnrt.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxAvnrtChanged());
        checkBox_textBoxAvnrt.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelAvnrtError.Visible = textBoxAvnrt.Enabled = checkBox_textBoxAvnrt.Checked;
            if(checkBox_textBoxAvnrt.Checked)
            {
                // Turning the field on stores the box's current text. A value typed earlier and
                // then switched off comes back when the field is switched on again.
                Model.avnrt = textBoxAvnrt.Text;
                textBoxAvnrt.Select();
            }
            else
                Model.avnrt = null;
        });
        // As for flutter_sini, this value equals the current one, so it raises no CheckedChanged
        // and only reapplies Enabled.
        checkBox_textBoxAvnrt.Checked = textBoxAvnrt.Enabled = Model.avnrt != null;

        
        // The same five-step order as above applies to ablace_av.
        SetValidationResult(Model.ValidateAblace_av, labelAblace_avError);
        textBoxAblace_av.Text =  Model.ablace_av;
        checkBox_textBoxAblace_av.Checked =  textBoxAblace_av.Enabled = Model.ablace_av != null;
        textBoxAblace_av.TextChanged +=new System.EventHandler(( o, e) => TextBoxAblace_avChanged());
        textBoxAblace_av.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxAblace_avChanged());
        checkBox_textBoxAblace_av.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelAblace_avError.Visible = textBoxAblace_av.Enabled = checkBox_textBoxAblace_av.Checked;
            if(checkBox_textBoxAblace_av.Checked)
            {
                // A box emptied before switching on stores "" here, not null.
                Model.ablace_av = textBoxAblace_av.Text;
                textBoxAblace_av.Select();
            }
            else
                Model.ablace_av = null;
        });
        checkBox_textBoxAblace_av.Checked = textBoxAblace_av.Enabled = Model.ablace_av != null;

        
        // The fibrilace field uses the same presence rule as the text fields above.
        SetValidationResult(Model.ValidateFibrilace, labelFibrilaceError);
        textBoxFibrilace.Text =  Model.fibrilace;
        checkBox_textBoxFibrilace.Checked =  textBoxFibrilace.Enabled = Model.fibrilace != null;
        textBoxFibrilace.TextChanged +=new System.EventHandler(( o, e) => TextBoxFibrilaceChanged());
        textBoxFibrilace.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxFibrilaceChanged());
        checkBox_textBoxFibrilace.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelFibrilaceError.Visible = textBoxFibrilace.Enabled = checkBox_textBoxFibrilace.Checked;
            if(checkBox_textBoxFibrilace.Checked)
            {
                // The text is copied into the model only when the field is switched on. Later
                // typing goes through TextBoxFibrilaceChanged.
                Model.fibrilace = textBoxFibrilace.Text;
                textBoxFibrilace.Select();
            }
            else
                Model.fibrilace = null;
        });
        checkBox_textBoxFibrilace.Checked = textBoxFibrilace.Enabled = Model.fibrilace != null;

        SetValidationResult(Model.ValidateTyp_fibrilace, labelTyp_fibrilaceError);
        // Value is assigned only when the model holds a number, so a null in the model leaves the
        // box as it is. The checkbox on the next line then keeps the box disabled.
        if(Model.typ_fibrilace != null)
            nullableBigIntegerTextBoxTyp_fibrilace.Value = Model.typ_fibrilace;
        // Only this line and its handler decide whether typ_fibrilace counts as present, based
        // solely on null.
        checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Checked = nullableBigIntegerTextBoxTyp_fibrilace.Enabled = Model.typ_fibrilace != null;
        // The number box raises TextChanged like a plain text box, so typing reaches
        // NullableBigIntegerTextBoxTyp_fibrilaceChanged the same way.
        nullableBigIntegerTextBoxTyp_fibrilace.TextChanged +=new System.EventHandler(( o, e) => NullableBigIntegerTextBoxTyp_fibrilaceChanged());
        nullableBigIntegerTextBoxTyp_fibrilace.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => NullableBigIntegerTextBoxTyp_fibrilaceChanged());
        // Worked case: with typ_fibrilace 5, Value is 5 and the box is checked. Unchecking stores
        // null while the box still shows 5, and checking again stores Value, which is 5 if nothing
        // was typed.
        checkBox_nullableBigIntegerTextBoxTyp_fibrilace.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelTyp_fibrilaceError.Visible = nullableBigIntegerTextBoxTyp_fibrilace.Enabled = checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Checked;
            if(checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Checked)
            {
                // The number box's current Value becomes the model value when the field is
                // switched on. Turning it off stores null rather than zero.
                Model.typ_fibrilace = nullableBigIntegerTextBoxTyp_fibrilace.Value;
                nullableBigIntegerTextBoxTyp_fibrilace.Select();
            }
            else
                Model.typ_fibrilace = null;
        });
        // The value is unchanged, so no CheckedChanged is raised and the model is not written.
        checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Checked = nullableBigIntegerTextBoxTyp_fibrilace.Enabled = Model.typ_fibrilace != null;

        
        // pd follows the same order of validation, fill, checkbox, handlers and reapply.
        SetValidationResult(Model.ValidatePd, labelPdError);
        textBoxPd.Text =  Model.pd;
        checkBox_textBoxPd.Checked =  textBoxPd.Enabled = Model.pd != null;
        textBoxPd.TextChanged +=new System.EventHandler(( o, e) => TextBoxPdChanged());
        textBoxPd.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxPdChanged());
        // Worked case: with pd "abc" the box shows abc and is checked. Unchecking sets pd to null
        // but leaves abc in the disabled box, and checking again writes "abc" back to Model.pd.
        checkBox_textBoxPd.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelPdError.Visible = textBoxPd.Enabled = checkBox_textBoxPd.Checked;
            if(checkBox_textBoxPd.Checked)
            {
                Model.pd = textBoxPd.Text;
                textBoxPd.Select();
            }
            else
                Model.pd = null;
        });
        checkBox_textBoxPd.Checked = textBoxPd.Enabled = Model.pd != null;

        
        // typ_pd uses the same text-field pattern.
        SetValidationResult(Model.ValidateTyp_pd, labelTyp_pdError);
        textBoxTyp_pd.Text =  Model.typ_pd;
        checkBox_textBoxTyp_pd.Checked =  textBoxTyp_pd.Enabled = Model.typ_pd != null;
        textBoxTyp_pd.TextChanged +=new System.EventHandler(( o, e) => TextBoxTyp_pdChanged());
        textBoxTyp_pd.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxTyp_pdChanged());
        checkBox_textBoxTyp_pd.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelTyp_pdError.Visible = textBoxTyp_pd.Enabled = checkBox_textBoxTyp_pd.Checked;
            if(checkBox_textBoxTyp_pd.Checked)
            {
                // Switching typ_pd on copies whatever the box holds, even an empty string.
                Model.typ_pd = textBoxTyp_pd.Text;
                textBoxTyp_pd.Select();
            }
            else
                Model.typ_pd = null;
        });
        checkBox_textBoxTyp_pd.Checked = textBoxTyp_pd.Enabled = Model.typ_pd != null;

        SetValidationResult(Model.ValidateLokal_pd, labelLokal_pdError);
        // This follows the same rule as typ_fibrilace. A null lokal_pd leaves the number box
        // untouched and unchecked.
        if(Model.lokal_pd != null)
            nullableBigIntegerTextBoxLokal_pd.Value = Model.lokal_pd;
        // As with typ_fibrilace, presence depends only on lokal_pd being non-null.
        checkBox_nullableBigIntegerTextBoxLokal_pd.Checked = nullableBigIntegerTextBoxLokal_pd.Enabled = Model.lokal_pd != null;
        nullableBigIntegerTextBoxLokal_pd.TextChanged +=new System.EventHandler(( o, e) => NullableBigIntegerTextBoxLokal_pdChanged());
        nullableBigIntegerTextBoxLokal_pd.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => NullableBigIntegerTextBoxLokal_pdChanged());
        checkBox_nullableBigIntegerTextBoxLokal_pd.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelLokal_pdError.Visible = nullableBigIntegerTextBoxLokal_pd.Enabled = checkBox_nullableBigIntegerTextBoxLokal_pd.Checked;
            if(checkBox_nullableBigIntegerTextBoxLokal_pd.Checked)
            {
                // Switching on stores the number box's current Value, which may be a value left
                // over from before the field was switched off.
                Model.lokal_pd = nullableBigIntegerTextBoxLokal_pd.Value;
                nullableBigIntegerTextBoxLokal_pd.Select();
            }
            else
                Model.lokal_pd = null;
        });
        // This line does not write to the model, because the checkbox already holds this value.
        checkBox_nullableBigIntegerTextBoxLokal_pd.Checked = nullableBigIntegerTextBoxLokal_pd.Enabled = Model.lokal_pd != null;

        
        // spojka_upr uses the same text-field pattern.
        SetValidationResult(Model.ValidateSpojka_upr, labelSpojka_uprError);
        textBoxSpojka_upr.Text =  Model.spojka_upr;
        checkBox_textBoxSpojka_upr.Checked =  textBoxSpojka_upr.Enabled = Model.spojka_upr != null;
        textBoxSpojka_upr.TextChanged +=new System.EventHandler(( o, e) => TextBoxSpojka_uprChanged());
        textBoxSpojka_upr.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxSpojka_uprChanged());
        checkBox_textBoxSpojka_upr.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelSpojka_uprError.Visible = textBoxSpojka_upr.Enabled = checkBox_textBoxSpojka_upr.Checked;
            if(checkBox_textBoxSpojka_upr.Checked)
            {
                Model.spojka_upr = textBoxSpojka_upr.Text;
                textBoxSpojka_upr.Select();
            }
            else
                Model.spojka_upr = null;
        });
        checkBox_textBoxSpojka_upr.Checked = textBoxSpojka_upr.Enabled = Model.spojka_upr != null;

        
        // dalsi_spojka uses the same text-field pattern.
        SetValidationResult(Model.ValidateDalsi_spojka, labelDalsi_spojkaError);
        textBoxDalsi_spojka.Text =  Model.dalsi_spojka;
        checkBox_textBoxDalsi_spojka.Checked =  textBoxDalsi_spojka.Enabled = Model.dalsi_spojka != null;
        textBoxDalsi_spojka.TextChanged +=new System.EventHandler(( o, e) => TextBoxDalsi_spojkaChanged());
        textBoxDalsi_spojka.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxDalsi_spojkaChanged());
        checkBox_textBoxDalsi_spojka.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelDalsi_spojkaError.Visible = textBoxDalsi_spojka.Enabled = checkBox_textBoxDalsi_spojka.Checked;
            if(checkBox_textBoxDalsi_spojka.Checked)
            {
                Model.dalsi_spojka = textBoxDalsi_spojka.Text;
                textBoxDalsi_spojka.Select();
            }
            else
                Model.dalsi_spojka = null;
        });
        checkBox_textBoxDalsi_spojka.Checked = textBoxDalsi_spojka.Enabled = Model.dalsi_spojka != null;

        
        // dalsi_spojka_upr uses the same text-field pattern.
        SetValidationResult(Model.ValidateDalsi_spojka_upr, labelDalsi_spojka_uprError);
        textBoxDalsi_spojka_upr.Text =  Model.dalsi_spojka_upr;
        checkBox_textBoxDalsi_spojka_upr.Checked =  textBoxDalsi_spojka_upr.Enabled = Model.dalsi_spojka_upr != null;
        textBoxDalsi_spojka_upr.TextChanged +=new System.EventHandler(( o, e) => TextBoxDalsi_spojka_uprChanged());
        textBoxDalsi_spojka_upr.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxDalsi_spojka_uprChanged());
        checkBox_textBoxDalsi_spojka_upr.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelDalsi_spojka_uprError.Visible = textBoxDalsi_spojka_upr.Enabled = checkBox_textBoxDalsi_spojka_upr.Checked;
            if(checkBox_textBoxDalsi_spojka_upr.Checked)
            {
                Model.dalsi_spojka_upr = textBoxDalsi_spojka_upr.Text;
                textBoxDalsi_spojka_upr.Select();
            }
            else
                Model.dalsi_spojka_upr = null;
        });
        checkBox_textBoxDalsi_spojka_upr.Checked = textBoxDalsi_spojka_upr.Enabled = Model.dalsi_spojka_upr != null;

        // kt uses the same text-field pattern.
        SetValidationResult(Model.ValidateKt, labelKtError);
        textBoxKt.Text =  Model.kt;
        checkBox_textBoxKt.Checked =  textBoxKt.Enabled = Model.kt != null;
        textBoxKt.TextChanged +=new System.EventHandler(( o, e) => TextBoxKtChanged());
        textBoxKt.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxKtChanged());
        checkBox_textBoxKt.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelKtError.Visible = textBoxKt.Enabled = checkBox_textBoxKt.Checked;
            if(checkBox_textBoxKt.Checked)
            {
                // Switching kt on stores the box text, and switching it off stores null.
                Model.kt = textBoxKt.Text;
                textBoxKt.Select();
            }
            else
                Model.kt = null;
        });
        checkBox_textBoxKt.Checked = textBoxKt.Enabled = Model.kt != null;

        
        // typ_kt uses the same text-field pattern.
        SetValidationResult(Model.ValidateTyp_kt, labelTyp_ktError);
        textBoxTyp_kt.Text =  Model.typ_kt;
        checkBox_textBoxTyp_kt.Checked =  textBoxTyp_kt.Enabled = Model.typ_kt != null;
        textBoxTyp_kt.TextChanged +=new System.EventHandler(( o, e) => TextBoxTyp_ktChanged());
        textBoxTyp_kt.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxTyp_ktChanged());
        checkBox_textBoxTyp_kt.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelTyp_ktError.Visible = textBoxTyp_kt.Enabled = checkBox_textBoxTyp_kt.Checked;
            if(checkBox_textBoxTyp_kt.Checked)
            {
                Model.typ_kt = textBoxTyp_kt.Text;
                textBoxTyp_kt.Select();
            }
            else
                Model.typ_kt = null;
        });
        checkBox_textBoxTyp_kt.Checked = textBoxTyp_kt.Enabled = Model.typ_kt != null;

        
        // pricina_kt_jina is a scalar text field, separate from the pricina_kt list handled
        // through linkLabelEx2.
        SetValidationResult(Model.ValidatePricina_kt_jina, labelPricina_kt_jinaError);
        textBoxPricina_kt_jina.Text =  Model.pricina_kt_jina;
        checkBox_textBoxPricina_kt_jina.Checked =  textBoxPricina_kt_jina.Enabled = Model.pricina_kt_jina != null;
        textBoxPricina_kt_jina.TextChanged +=new System.EventHandler(( o, e) => TextBoxPricina_kt_jinaChanged());
        textBoxPricina_kt_jina.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxPricina_kt_jinaChanged());
        checkBox_textBoxPricina_kt_jina.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelPricina_kt_jinaError.Visible = textBoxPricina_kt_jina.Enabled = checkBox_textBoxPricina_kt_jina.Checked;
            if(checkBox_textBoxPricina_kt_jina.Checked)
            {
                Model.pricina_kt_jina = textBoxPricina_kt_jina.Text;
                textBoxPricina_kt_jina.Select();
            }
            else
                Model.pricina_kt_jina = null;
        });
        checkBox_textBoxPricina_kt_jina.Checked = textBoxPricina_kt_jina.Enabled = Model.pricina_kt_jina != null;

        
        // lokal_kt_jina is a scalar text field, separate from the lokal_kt list handled through
        // linkLabelEx3.
        SetValidationResult(Model.ValidateLokal_kt_jina, labelLokal_kt_jinaError);
        textBoxLokal_kt_jina.Text =  Model.lokal_kt_jina;
        checkBox_textBoxLokal_kt_jina.Checked =  textBoxLokal_kt_jina.Enabled = Model.lokal_kt_jina != null;
        textBoxLokal_kt_jina.TextChanged +=new System.EventHandler(( o, e) => TextBoxLokal_kt_jinaChanged());
        textBoxLokal_kt_jina.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxLokal_kt_jinaChanged());
        checkBox_textBoxLokal_kt_jina.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelLokal_kt_jinaError.Visible = textBoxLokal_kt_jina.Enabled = checkBox_textBoxLokal_kt_jina.Checked;
            if(checkBox_textBoxLokal_kt_jina.Checked)
            {
                Model.lokal_kt_jina = textBoxLokal_kt_jina.Text;
                textBoxLokal_kt_jina.Select();
            }
            else
                Model.lokal_kt_jina = null;
        });
        checkBox_textBoxLokal_kt_jina.Checked = textBoxLokal_kt_jina.Enabled = Model.lokal_kt_jina != null;

        
        // s_tachykardie uses the same text-field pattern.
        SetValidationResult(Model.ValidateS_tachykardie, labelS_tachykardieError);
        textBoxS_tachykardie.Text =  Model.s_tachykardie;
        checkBox_textBoxS_tachykardie.Checked =  textBoxS_tachykardie.Enabled = Model.s_tachykardie != null;
        textBoxS_tachykardie.TextChanged +=new System.EventHandler(( o, e) => TextBoxS_tachykardieChanged());
        textBoxS_tachykardie.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxS_tachykardieChanged());
        checkBox_textBoxS_tachykardie.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelS_tachykardieError.Visible = textBoxS_tachykardie.Enabled = checkBox_textBoxS_tachykardie.Checked;
            if(checkBox_textBoxS_tachykardie.Checked)
            {
                Model.s_tachykardie = textBoxS_tachykardie.Text;
                textBoxS_tachykardie.Select();
            }
            else
                Model.s_tachykardie = null;
        });
        checkBox_textBoxS_tachykardie.Checked = textBoxS_tachykardie.Enabled = Model.s_tachykardie != null;

        
        // bradyarytmie uses the same text-field pattern.
        SetValidationResult(Model.ValidateBradyarytmie, labelBradyarytmieError);
        textBoxBradyarytmie.Text =  Model.bradyarytmie;
        checkBox_textBoxBradyarytmie.Checked =  textBoxBradyarytmie.Enabled = Model.bradyarytmie != null;
        textBoxBradyarytmie.TextChanged +=new System.EventHandler(( o, e) => TextBoxBradyarytmieChanged());
        textBoxBradyarytmie.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxBradyarytmieChanged());
        checkBox_textBoxBradyarytmie.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelBradyarytmieError.Visible = textBoxBradyarytmie.Enabled = checkBox_textBoxBradyarytmie.Checked;
            if(checkBox_textBoxBradyarytmie.Checked)
            {
                Model.bradyarytmie = textBoxBradyarytmie.Text;
                textBoxBradyarytmie.Select();
            }
            else
                Model.bradyarytmie = null;
        });
        checkBox_textBoxBradyarytmie.Checked = textBoxBradyarytmie.Enabled = Model.bradyarytmie != null;

        
        // porucha_bradyarytmie uses the same text-field pattern.
        SetValidationResult(Model.ValidatePorucha_bradyarytmie, labelPorucha_bradyarytmieError);
        textBoxPorucha_bradyarytmie.Text =  Model.porucha_bradyarytmie;
        checkBox_textBoxPorucha_bradyarytmie.Checked =  textBoxPorucha_bradyarytmie.Enabled = Model.porucha_bradyarytmie != null;
        textBoxPorucha_bradyarytmie.TextChanged +=new System.EventHandler(( o, e) => TextBoxPorucha_bradyarytmieChanged());
        textBoxPorucha_bradyarytmie.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxPorucha_bradyarytmieChanged());
        checkBox_textBoxPorucha_bradyarytmie.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelPorucha_bradyarytmieError.Visible = textBoxPorucha_bradyarytmie.Enabled = checkBox_textBoxPorucha_bradyarytmie.Checked;
            if(checkBox_textBoxPorucha_bradyarytmie.Checked)
            {
                Model.porucha_bradyarytmie = textBoxPorucha_bradyarytmie.Text;
                textBoxPorucha_bradyarytmie.Select();
            }
            else
                Model.porucha_bradyarytmie = null;
        });
        checkBox_textBoxPorucha_bradyarytmie.Checked = textBoxPorucha_bradyarytmie.Enabled = Model.porucha_bradyarytmie != null;

        
        // jina_arytmie uses the same text-field pattern.
        SetValidationResult(Model.ValidateJina_arytmie, labelJina_arytmieError);
        textBoxJina_arytmie.Text =  Model.jina_arytmie;
        checkBox_textBoxJina_arytmie.Checked =  textBoxJina_arytmie.Enabled = Model.jina_arytmie != null;
        textBoxJina_arytmie.TextChanged +=new System.EventHandler(( o, e) => TextBoxJina_arytmieChanged());
        textBoxJina_arytmie.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxJina_arytmieChanged());
        checkBox_textBoxJina_arytmie.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelJina_arytmieError.Visible = textBoxJina_arytmie.Enabled = checkBox_textBoxJina_arytmie.Checked;
            if(checkBox_textBoxJina_arytmie.Checked)
            {
                Model.jina_arytmie = textBoxJina_arytmie.Text;
                textBoxJina_arytmie.Select();
            }
            else
                Model.jina_arytmie = null;
        });
        checkBox_textBoxJina_arytmie.Checked = textBoxJina_arytmie.Enabled = Model.jina_arytmie != null;

        
        // jina_arytmie_upr is the last scalar field wired here.
        SetValidationResult(Model.ValidateJina_arytmie_upr, labelJina_arytmie_uprError);
        textBoxJina_arytmie_upr.Text =  Model.jina_arytmie_upr;
        checkBox_textBoxJina_arytmie_upr.Checked =  textBoxJina_arytmie_upr.Enabled = Model.jina_arytmie_upr != null;
        textBoxJina_arytmie_upr.TextChanged +=new System.EventHandler(( o, e) => TextBoxJina_arytmie_uprChanged());
        textBoxJina_arytmie_upr.KeyUp +=new System.Windows.Forms.KeyEventHandler(( o, e) => TextBoxJina_arytmie_uprChanged());
        checkBox_textBoxJina_arytmie_upr.CheckedChanged +=new System.EventHandler(( e, o) =>
        {
            labelJina_arytmie_uprError.Visible = textBoxJina_arytmie_upr.Enabled = checkBox_textBoxJina_arytmie_upr.Checked;
            if(checkBox_textBoxJina_arytmie_upr.Checked)
            {
                Model.jina_arytmie_upr = textBoxJina_arytmie_upr.Text;
                textBoxJina_arytmie_upr.Select();
            }
            else
                Model.jina_arytmie_upr = null;
        });
        // This is the last reapply. After it, every scalar box's Enabled state matches whether its
        // model value is null.
        checkBox_textBoxJina_arytmie_upr.Checked = textBoxJina_arytmie_upr.Enabled = Model.jina_arytmie_upr != null;

         // The count is shown only for a non-empty list. With three items the text reads
         // "oblast_fibrilace (3)", and with none it reads "oblast_fibrilace" alone.
         linkLabelEx.Text = "oblast_fibrilace" +( (Model.oblast_fibrilace.Any())?" (" +   Model.oblast_fibrilace.Count() + ")":"");
        // Adds, removals and edits in the list raise ListChanged, which keeps the count in the
        // link text current without rebinding.
        Model.oblast_fibrilace.ListChanged +=new ListChangedEventHandler(( o, e) => linkLabelEx.Text = "oblast_fibrilace" +( (Model.oblast_fibrilace.Any())?" (" +   Model.oblast_fibrilace.Count() + ")":""));

         // With one item the link reads "pricina_kt (1)", and with an empty list it reads
         // "pricina_kt".
         linkLabelEx2.Text = "pricina_kt" +( (Model.pricina_kt.Any())?" (" +   Model.pricina_kt.Count() + ")":"");
        // The handler rebuilds the whole text on each notification, so an add followed by a delete
        // ends with the same text as before.
        Model.pricina_kt.ListChanged +=new ListChangedEventHandler(( o, e) => linkLabelEx2.Text = "pricina_kt" +( (Model.pricina_kt.Any())?" (" +   Model.pricina_kt.Count() + ")":""));

         // lokal_kt gets the same count rule: with two items the link reads "lokal_kt (2)".
         linkLabelEx3.Text = "lokal_kt" +( (Model.lokal_kt.Any())?" (" +   Model.lokal_kt.Count() + ")":"");
        // This keeps linkLabelEx3 in step with additions made by Add and removals made by Delete.
        Model.lokal_kt.ListChanged +=new ListChangedEventHandler(( o, e) => linkLabelEx3.Text = "lokal_kt" +( (Model.lokal_kt.Any())?" (" +   Model.lokal_kt.Count() + ")":""));

         // With an empty typ_s_tachykardie list the link shows the bare name.
         linkLabelEx4.Text = "typ_s_tachykardie" +( (Model.typ_s_tachykardie.Any())?" (" +   Model.typ_s_tachykardie.Count() + ")":"");
        // linkLabelEx4 follows changes to Model.typ_s_tachykardie.
        Model.typ_s_tachykardie.ListChanged +=new ListChangedEventHandler(( o, e) => linkLabelEx4.Text = "typ_s_tachykardie" +( (Model.typ_s_tachykardie.Any())?" (" +   Model.typ_s_tachykardie.Count() + ")":""));

         // With four items the link reads "ablace_bradyarytmie (4)".
         linkLabelEx5.Text = "ablace_bradyarytmie" +( (Model.ablace_bradyarytmie.Any())?" (" +   Model.ablace_bradyarytmie.Count() + ")":"");
        // linkLabelEx5 follows changes to Model.ablace_bradyarytmie. This is the last list hook
        // before the model-wide PropertyChanged subscription.
        Model.ablace_bradyarytmie.ListChanged +=new ListChangedEventHandler(( o, e) => linkLabelEx5.Text = "ablace_bradyarytmie" +( (Model.ablace_bradyarytmie.Any())?" (" +   Model.ablace_bradyarytmie.Count() + ")":""));


        ((INotifyPropertyChanged)(Model)).PropertyChanged +=new PropertyChangedEventHandler(this.OnPropertyChanged);
        // Layout runs after every checkbox, text box and link text has its final value, so the
        // field sizes and visibility are already settled when it runs.
        VerticalFlowLayout.DoLayout(this);
        // OnBound runs last, after Model and all handlers are in place.
        OnBound();
        }
    }
}
