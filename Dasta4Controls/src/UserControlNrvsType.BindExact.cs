/*
 * Binds one nrvsType model into this editor control and wires every model member to a control. It
 * first creates the designer controls and stores the model. Nine list members each get a grid and
 * a link label; clicking the label opens a modal FormDialog around the grid, with Add, Edit and
 * Delete buttons that open nested editor controls in further dialogs. Scalar members are copied
 * into text boxes, big-integer boxes, a date picker or typed combo boxes; optional ones get a
 * checkbox that writes either the control's value or null into the model. The method then keeps
 * link captions in step with list sizes, forwards the model's PropertyChanged to SetChanged, lays
 * the control out and calls OnBound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;

namespace Dasta4
{
   public partial class UserControlNrvsType : UserControlBaseWithCtx<Ctx>
   {
      

      

      /// <summary>
      /// Metoda provadi bind modelu <see cref="nrvsType"/> do controlu <see cref="UserControlNrvsType"/>.
      /// A pokud je jiz <see cref="nrvsType"/> bindovan  tak nedela nic, proto lze pouzit kdekoliv
      /// </summary>
      /// <param name="model">Bindovany model</param>
      public void BindExact(nrvsType model)
      {
         // Rebinding the model that is already bound returns at once, so callers can call
         // BindExact repeatedly without doubling handlers. Passing a different model runs the
         // whole setup again, including InitializeComponent. With the default reference
         // comparison, a null model passed while Model is still null also returns here and binds
         // nothing.
         if (Model == model)
            return;

         #region Init
         // The designer controls must exist before anything below touches them. Every grid, text
         // box, checkbox and label used later in this method is created by this call.
         InitializeComponent();
         // Model is set before any handler is attached, because every lambda below reads Model
         // rather than the parameter, both now and when it fires later.
         Model = model;
         #endregion
         #region CreateBinding





         // Each click builds a new dialog host, so the Edit, Add and Delete handlers below belong
         // to that host alone and are discarded with it. Only the grid and its DoubleClick event
         // outlive the dialog, which is why the double-click handler is detached again at the end.
         linkLabelEx.Click += (o2, e2) =>
                              {
                                 // Anchoring to all four sides lets the host stretch with the
                                 // FormDialog that wraps it, so the docked grid grows with the
                                 // window.
                                 var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                 // A local function lets both the grid double-click and the Edit
                                 // button share one path. It reads the grid's selection each time
                                 // it runs, not once when the dialog opens.
                                 void Edit()
                                 {
                                    // With no selected row, Edit does nothing and opens no dialog.
                                    if (dataGridViewExVduvvys.SelectedRows.Count > 0)
                                    {
                                       // Only the first selected row is edited, even when several
                                       // are selected. DataBoundItem is the list element behind
                                       // the row; the cast assumes every element of Model.vduvvys
                                       // is a polozkaCiselnikaType and would throw for any other
                                       // type.
                                       var modelu = (polozkaCiselnikaType) dataGridViewExVduvvys.SelectedRows[0].DataBoundItem;

                                       // The nested editor gets this control's Profile and Ctx
                                       // before binding, so it works in the same profile and
                                       // context as its parent.
                                       var e = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};
                                       // Binding happens before the dialog is built, so the
                                       // editor's controls are filled when the FormDialog first
                                       // shows.
                                       e.BindExact(modelu);

                                       var d = new FormDialog(e) {Text = "vduvvys"};

                                       // The dialog result is ignored here. Closing with OK or
                                       // Cancel makes no difference to this code, and no step
                                       // after it commits or reverts the item.
                                       d.ShowDialog();
                                    }
                                 }

                                 // The handler is kept in a local so exactly this delegate can be
                                 // removed after the dialog closes. An inline lambda could not be
                                 // unsubscribed.
                                 EventHandler onDoubleClick = (o, e) => Edit();
                                 // The grid outlives this dialog, so this handler is attached only
                                 // while the dialog is open. Without the later removal, each click
                                 // would add one more handler, and a single double-click would
                                 // open the editor once per earlier click.
                                 dataGridViewExVduvvys.DoubleClick += onDoubleClick;
                                 eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                 // Add starts from a new item instead of a copy of the selection,
                                 // and nothing reaches the model unless the user confirms.
                                 eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                               {
                                                                  var e3 = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};

                                                                  // The new item gets its __Parent set to Model before
                                                                  // the editor binds it, so the nested editor already
                                                                  // sees its owner while the user fills it in.
                                                                  e3.BindExact(new polozkaCiselnikaType() {__Parent = Model});

                                                                  var d3 = new FormDialog(e3) {Text = "vduvvys"};


                                                                  // The item is appended only when the dialog returns
                                                                  // OK; with Cancel or the close box it is dropped.
                                                                  // Adding it raises ListChanged, which refreshes the
                                                                  // grid bound below and the caption set near the end
                                                                  // of this method.
                                                                  if (d3.ShowDialog() == DialogResult.OK)
                                                                     Model.vduvvys.Add(e3.Model);
                                                               };
                                 // Delete works through the grid, not through Model.vduvvys
                                 // directly. Because the grid's DataSource is that list, removing
                                 // rows here is the only deletion path this dialog offers.
                                 eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                  {
                                                                     // Every selected row is removed, unlike Edit, which
                                                                     // looks only at the first. With no selection the
                                                                     // loop does nothing.
                                                                     foreach (DataGridViewRow row in dataGridViewExVduvvys.SelectedRows.Cast<DataGridViewRow>())
                                                                     {
                                                                        dataGridViewExVduvvys.Rows.Remove(row);
                                                                     }
                                                                  };

                                 // Fill docking makes the grid take up the whole panel of the
                                 // dialog host.
                                 dataGridViewExVduvvys.Dock = DockStyle.Fill;
                                 // A WinForms control has one parent at a time, so adding the grid
                                 // here moves it out of its current container into the dialog's
                                 // panel.
                                 eDlgWindow.PanelDgv.Controls.Add(dataGridViewExVduvvys);

                                 var d2 = new FormDialog(eDlgWindow) {Text = "vduvvys"};


                                 // ShowDialog blocks until the user closes the list dialog. Every
                                 // add, edit and delete above happens inside this call.
                                 d2.ShowDialog();
                                 // Runs only after the modal dialog returns, so the double-click
                                 // handler exists exactly as long as the dialog it belongs to.
                                 dataGridViewExVduvvys.DoubleClick -= onDoubleClick;
                              };


         // The grid is bound to the list during BindExact, before any click, so when the dialog
         // opens it already shows the current rows and DataBoundItem resolves to list elements.
         dataGridViewExVduvvys.DataSource = Model.vduvvys;




         // Same dialog pattern as vduvvys, applied to Model.vmetoda and dataGridViewExVmetoda.
         // Each click again builds a new host, so the buttons never keep handlers from an earlier
         // click.
         linkLabelEx2.Click += (o2, e2) =>
                               {
                                  var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                  void Edit()
                                  {
                                     // Without a selected row in the vmetoda grid, Edit returns
                                     // without opening anything.
                                     if (dataGridViewExVmetoda.SelectedRows.Count > 0)
                                     {
                                        // Only the first selected row is edited, and its bound
                                        // item must be a polozkaCiselnikaType for the cast to
                                        // succeed.
                                        var modelu = (polozkaCiselnikaType) dataGridViewExVmetoda.SelectedRows[0].DataBoundItem;

                                        var e = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};
                                        e.BindExact(modelu);

                                        var d = new FormDialog(e) {Text = "vmetoda"};

                                        d.ShowDialog();
                                     }
                                  }

                                  // Kept in a variable so the same delegate can be detached after
                                  // the dialog closes, leaving at most one double-click handler on
                                  // the grid.
                                  EventHandler onDoubleClick = (o, e) => Edit();
                                  dataGridViewExVmetoda.DoubleClick += onDoubleClick;
                                  eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                  eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                                {
                                                                   var e3 = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};

                                                                   // The new vmetoda item points back to Model through
                                                                   // __Parent before the user edits it.
                                                                   e3.BindExact(new polozkaCiselnikaType() {__Parent = Model});

                                                                   var d3 = new FormDialog(e3) {Text = "vmetoda"};


                                                                   // Only OK appends the item to Model.vmetoda. The
                                                                   // resulting ListChanged updates the grid and the
                                                                   // linkLabelEx2 caption.
                                                                   if (d3.ShowDialog() == DialogResult.OK)
                                                                      Model.vmetoda.Add(e3.Model);
                                                                };
                                  eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                   {
                                                                      // Every selected row is removed from the grid bound
                                                                      // to Model.vmetoda; with nothing selected the loop
                                                                      // does nothing.
                                                                      foreach (DataGridViewRow row in dataGridViewExVmetoda.SelectedRows.Cast<DataGridViewRow>())
                                                                      {
                                                                         dataGridViewExVmetoda.Rows.Remove(row);
                                                                      }
                                                                   };

                                  dataGridViewExVmetoda.Dock = DockStyle.Fill;
                                  // Moves the vmetoda grid out of its current container into this
                                  // dialog's panel, since a control has only one parent.
                                  eDlgWindow.PanelDgv.Controls.Add(dataGridViewExVmetoda);

                                  var d2 = new FormDialog(eDlgWindow) {Text = "vmetoda"};


                                  d2.ShowDialog();
                                  // Detaching after ShowDialog returns keeps repeated clicks from
                                  // stacking Edit calls on one double-click.
                                  dataGridViewExVmetoda.DoubleClick -= onDoubleClick;
                               };


         // Bound here once; each later click only moves and shows this same grid.
         dataGridViewExVmetoda.DataSource = Model.vmetoda;




         // Same pattern for Model.vvysetr and dataGridViewExVvysetr, with "vvysetr" as the caption
         // of every dialog in this block.
         linkLabelEx3.Click += (o2, e2) =>
                               {
                                  var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                  void Edit()
                                  {
                                     // Edit needs a selected row in the vvysetr grid; otherwise it
                                     // does nothing.
                                     if (dataGridViewExVvysetr.SelectedRows.Count > 0)
                                     {
                                        // Only the first selected row is edited; the cast requires
                                        // a polozkaCiselnikaType behind it.
                                        var modelu = (polozkaCiselnikaType) dataGridViewExVvysetr.SelectedRows[0].DataBoundItem;

                                        var e = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};
                                        e.BindExact(modelu);

                                        var d = new FormDialog(e) {Text = "vvysetr"};

                                        // As in the other blocks, the editor dialog's result is
                                        // ignored.
                                        d.ShowDialog();
                                     }
                                  }

                                  // Stored so that this exact delegate can be removed once the
                                  // dialog returns.
                                  EventHandler onDoubleClick = (o, e) => Edit();
                                  dataGridViewExVvysetr.DoubleClick += onDoubleClick;
                                  eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                  eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                                {
                                                                   var e3 = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};

                                                                   // The new vvysetr item receives Model as __Parent
                                                                   // before binding, so the editor sees its owner from
                                                                   // the start.
                                                                   e3.BindExact(new polozkaCiselnikaType() {__Parent = Model});

                                                                   var d3 = new FormDialog(e3) {Text = "vvysetr"};


                                                                   // Cancelling drops the new item; only OK adds it to
                                                                   // Model.vvysetr and raises ListChanged.
                                                                   if (d3.ShowDialog() == DialogResult.OK)
                                                                      Model.vvysetr.Add(e3.Model);
                                                                };
                                  eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                   {
                                                                      // Removes all selected rows of the vvysetr grid, not
                                                                      // just the first.
                                                                      foreach (DataGridViewRow row in dataGridViewExVvysetr.SelectedRows.Cast<DataGridViewRow>())
                                                                      {
                                                                         dataGridViewExVvysetr.Rows.Remove(row);
                                                                      }
                                                                   };

                                  dataGridViewExVvysetr.Dock = DockStyle.Fill;
                                  // Reparents the vvysetr grid into the dialog panel.
                                  eDlgWindow.PanelDgv.Controls.Add(dataGridViewExVvysetr);

                                  var d2 = new FormDialog(eDlgWindow) {Text = "vvysetr"};


                                  d2.ShowDialog();
                                  // Keeps the grid at one double-click handler across repeated
                                  // opens.
                                  dataGridViewExVvysetr.DoubleClick -= onDoubleClick;
                               };


         // Binding the grid to Model.vvysetr now gives Edit a list element to edit later.
         dataGridViewExVvysetr.DataSource = Model.vvysetr;




         // Same pattern for Model.vpredne and dataGridViewExVpredne.
         linkLabelEx4.Click += (o2, e2) =>
                               {
                                  var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                  void Edit()
                                  {
                                     // No selection in the vpredne grid means Edit returns without
                                     // a dialog.
                                     if (dataGridViewExVpredne.SelectedRows.Count > 0)
                                     {
                                        // The first selected row's bound item is cast to
                                        // polozkaCiselnikaType; other selected rows are ignored.
                                        var modelu = (polozkaCiselnikaType) dataGridViewExVpredne.SelectedRows[0].DataBoundItem;

                                        var e = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};
                                        e.BindExact(modelu);

                                        var d = new FormDialog(e) {Text = "vpredne"};

                                        d.ShowDialog();
                                     }
                                  }

                                  // Kept in a local so the matching removal after ShowDialog can
                                  // find this delegate.
                                  EventHandler onDoubleClick = (o, e) => Edit();
                                  dataGridViewExVpredne.DoubleClick += onDoubleClick;
                                  eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                  eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                                {
                                                                   var e3 = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};

                                                                   // The new vpredne item gets its __Parent set to
                                                                   // Model before editing.
                                                                   e3.BindExact(new polozkaCiselnikaType() {__Parent = Model});

                                                                   var d3 = new FormDialog(e3) {Text = "vpredne"};


                                                                   // Only a confirmed dialog appends the item to
                                                                   // Model.vpredne.
                                                                   if (d3.ShowDialog() == DialogResult.OK)
                                                                      Model.vpredne.Add(e3.Model);
                                                                };
                                  eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                   {
                                                                      // Deletes every selected row through the grid bound
                                                                      // to Model.vpredne.
                                                                      foreach (DataGridViewRow row in dataGridViewExVpredne.SelectedRows.Cast<DataGridViewRow>())
                                                                      {
                                                                         dataGridViewExVpredne.Rows.Remove(row);
                                                                      }
                                                                   };

                                  dataGridViewExVpredne.Dock = DockStyle.Fill;
                                  // The grid leaves its current container and becomes a child of
                                  // this dialog's panel.
                                  eDlgWindow.PanelDgv.Controls.Add(dataGridViewExVpredne);

                                  var d2 = new FormDialog(eDlgWindow) {Text = "vpredne"};


                                  d2.ShowDialog();
                                  // Runs after the modal dialog returns, so handlers do not build
                                  // up over repeated clicks.
                                  dataGridViewExVpredne.DoubleClick -= onDoubleClick;
                               };


         // Binds the vpredne grid to its list during BindExact.
         dataGridViewExVpredne.DataSource = Model.vpredne;




         // Same pattern for Model.vpostdg and dataGridViewExVpostdg.
         linkLabelEx5.Click += (o2, e2) =>
                               {
                                  var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                  void Edit()
                                  {
                                     // Edit is skipped when no row of the vpostdg grid is
                                     // selected.
                                     if (dataGridViewExVpostdg.SelectedRows.Count > 0)
                                     {
                                        // Only the first selection is edited, and it must be a
                                        // polozkaCiselnikaType.
                                        var modelu = (polozkaCiselnikaType) dataGridViewExVpostdg.SelectedRows[0].DataBoundItem;

                                        var e = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};
                                        e.BindExact(modelu);

                                        var d = new FormDialog(e) {Text = "vpostdg"};

                                        d.ShowDialog();
                                     }
                                  }

                                  // Held in a variable so it can be unsubscribed after the dialog
                                  // closes.
                                  EventHandler onDoubleClick = (o, e) => Edit();
                                  dataGridViewExVpostdg.DoubleClick += onDoubleClick;
                                  eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                  eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                                {
                                                                   var e3 = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};

                                                                   // The new vpostdg item points to Model through
                                                                   // __Parent before the editor binds it.
                                                                   e3.BindExact(new polozkaCiselnikaType() {__Parent = Model});

                                                                   var d3 = new FormDialog(e3) {Text = "vpostdg"};


                                                                   // The item reaches Model.vpostdg only when the
                                                                   // dialog returns OK.
                                                                   if (d3.ShowDialog() == DialogResult.OK)
                                                                      Model.vpostdg.Add(e3.Model);
                                                                };
                                  eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                   {
                                                                      // All selected rows of the vpostdg grid are removed
                                                                      // through the grid.
                                                                      foreach (DataGridViewRow row in dataGridViewExVpostdg.SelectedRows.Cast<DataGridViewRow>())
                                                                      {
                                                                         dataGridViewExVpostdg.Rows.Remove(row);
                                                                      }
                                                                   };

                                  dataGridViewExVpostdg.Dock = DockStyle.Fill;
                                  // Moves the vpostdg grid into the dialog's panel.
                                  eDlgWindow.PanelDgv.Controls.Add(dataGridViewExVpostdg);

                                  var d2 = new FormDialog(eDlgWindow) {Text = "vpostdg"};


                                  d2.ShowDialog();
                                  // Leaves the grid with no double-click handler from this dialog
                                  // once it has closed.
                                  dataGridViewExVpostdg.DoubleClick -= onDoubleClick;
                               };


         // Binds the vpostdg grid to its list before any click can open it.
         dataGridViewExVpostdg.DataSource = Model.vpostdg;




         // Same pattern for Model.vvyspost and dataGridViewExVvyspost.
         linkLabelEx6.Click += (o2, e2) =>
                               {
                                  var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                  void Edit()
                                  {
                                     // Without a selected vvyspost row, nothing is edited.
                                     if (dataGridViewExVvyspost.SelectedRows.Count > 0)
                                     {
                                        // The cast to polozkaCiselnikaType applies only to the
                                        // first selected row.
                                        var modelu = (polozkaCiselnikaType) dataGridViewExVvyspost.SelectedRows[0].DataBoundItem;

                                        var e = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};
                                        e.BindExact(modelu);

                                        var d = new FormDialog(e) {Text = "vvyspost"};

                                        d.ShowDialog();
                                     }
                                  }

                                  // Kept so the matching removal below can detach this exact
                                  // handler.
                                  EventHandler onDoubleClick = (o, e) => Edit();
                                  dataGridViewExVvyspost.DoubleClick += onDoubleClick;
                                  eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                  eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                                {
                                                                   var e3 = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};

                                                                   // The new vvyspost item is created with Model as its
                                                                   // __Parent.
                                                                   e3.BindExact(new polozkaCiselnikaType() {__Parent = Model});

                                                                   var d3 = new FormDialog(e3) {Text = "vvyspost"};


                                                                   // Cancel discards the new item; OK appends it and
                                                                   // raises ListChanged on Model.vvyspost.
                                                                   if (d3.ShowDialog() == DialogResult.OK)
                                                                      Model.vvyspost.Add(e3.Model);
                                                                };
                                  eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                   {
                                                                      // Every selected vvyspost row is removed through the
                                                                      // bound grid.
                                                                      foreach (DataGridViewRow row in dataGridViewExVvyspost.SelectedRows.Cast<DataGridViewRow>())
                                                                      {
                                                                         dataGridViewExVvyspost.Rows.Remove(row);
                                                                      }
                                                                   };

                                  dataGridViewExVvyspost.Dock = DockStyle.Fill;
                                  // The grid is reparented into this dialog's panel.
                                  eDlgWindow.PanelDgv.Controls.Add(dataGridViewExVvyspost);

                                  var d2 = new FormDialog(eDlgWindow) {Text = "vvyspost"};


                                  d2.ShowDialog();
                                  // Removing the handler after the dialog closes prevents
                                  // duplicate Edit calls on later opens.
                                  dataGridViewExVvyspost.DoubleClick -= onDoubleClick;
                               };


         // Binds the vvyspost grid during BindExact.
         dataGridViewExVvyspost.DataSource = Model.vvyspost;




         // Same dialog pattern, but this list holds nrvvrType items, which are edited with
         // UserControlNrvvrType instead of the polozkaCiselnikaType editor.
         linkLabelEx7.Click += (o2, e2) =>
                               {
                                  var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                  void Edit()
                                  {
                                     // Edit does nothing when no row of the nrvvr grid is
                                     // selected.
                                     if (dataGridViewExNrvvr.SelectedRows.Count > 0)
                                     {
                                        // The first selected row's bound item is cast to
                                        // nrvvrType; this grid's list must hold only that type.
                                        var modelu = (nrvvrType) dataGridViewExNrvvr.SelectedRows[0].DataBoundItem;

                                        // The nrvvr editor receives the same Profile and Ctx as
                                        // this control.
                                        var e = new UserControlNrvvrType {Profile = Profile, Ctx = Ctx};
                                        e.BindExact(modelu);

                                        var d = new FormDialog(e) {Text = "nrvvr"};

                                        d.ShowDialog();
                                     }
                                  }

                                  // Kept in a local so the same delegate can be removed after
                                  // ShowDialog returns.
                                  EventHandler onDoubleClick = (o, e) => Edit();
                                  dataGridViewExNrvvr.DoubleClick += onDoubleClick;
                                  eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                  eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                                {
                                                                   var e3 = new UserControlNrvvrType {Profile = Profile, Ctx = Ctx};

                                                                   // A new nrvvrType is created with Model as __Parent
                                                                   // and bound before the dialog shows.
                                                                   e3.BindExact(new nrvvrType() {__Parent = Model});

                                                                   var d3 = new FormDialog(e3) {Text = "nrvvr"};


                                                                   // Only OK adds the edited nrvvrType to Model.nrvvr.
                                                                   if (d3.ShowDialog() == DialogResult.OK)
                                                                      Model.nrvvr.Add(e3.Model);
                                                                };
                                  eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                   {
                                                                      // All selected nrvvr rows are removed through the
                                                                      // grid.
                                                                      foreach (DataGridViewRow row in dataGridViewExNrvvr.SelectedRows.Cast<DataGridViewRow>())
                                                                      {
                                                                         dataGridViewExNrvvr.Rows.Remove(row);
                                                                      }
                                                                   };

                                  dataGridViewExNrvvr.Dock = DockStyle.Fill;
                                  // Reparents the nrvvr grid into the dialog's panel.
                                  eDlgWindow.PanelDgv.Controls.Add(dataGridViewExNrvvr);

                                  var d2 = new FormDialog(eDlgWindow) {Text = "nrvvr"};


                                  d2.ShowDialog();
                                  // Keeps the nrvvr grid at no more than one double-click handler.
                                  dataGridViewExNrvvr.DoubleClick -= onDoubleClick;
                               };


         // Binds the nrvvr grid to Model.nrvvr.
         dataGridViewExNrvvr.DataSource = Model.nrvvr;




         // Same pattern as the polozkaCiselnikaType lists, applied to Model.vduvnepr and
         // dataGridViewExVduvnepr.
         linkLabelEx8.Click += (o2, e2) =>
                               {
                                  var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                  void Edit()
                                  {
                                     // Nothing is edited without a selected vduvnepr row.
                                     if (dataGridViewExVduvnepr.SelectedRows.Count > 0)
                                     {
                                        // Only the first selected row is edited, and it must hold
                                        // a polozkaCiselnikaType.
                                        var modelu = (polozkaCiselnikaType) dataGridViewExVduvnepr.SelectedRows[0].DataBoundItem;

                                        var e = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};
                                        e.BindExact(modelu);

                                        var d = new FormDialog(e) {Text = "vduvnepr"};

                                        d.ShowDialog();
                                     }
                                  }

                                  // Held so the handler can be detached once the dialog returns.
                                  EventHandler onDoubleClick = (o, e) => Edit();
                                  dataGridViewExVduvnepr.DoubleClick += onDoubleClick;
                                  eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                  eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                                {
                                                                   var e3 = new UserControlPolozkaCiselnikaType4 {Profile = Profile, Ctx = Ctx};

                                                                   // The new vduvnepr item gets Model as __Parent
                                                                   // before editing.
                                                                   e3.BindExact(new polozkaCiselnikaType() {__Parent = Model});

                                                                   var d3 = new FormDialog(e3) {Text = "vduvnepr"};


                                                                   // The item is added to Model.vduvnepr only when the
                                                                   // user confirms with OK.
                                                                   if (d3.ShowDialog() == DialogResult.OK)
                                                                      Model.vduvnepr.Add(e3.Model);
                                                                };
                                  eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                   {
                                                                      // Every selected vduvnepr row is removed through the
                                                                      // grid.
                                                                      foreach (DataGridViewRow row in dataGridViewExVduvnepr.SelectedRows.Cast<DataGridViewRow>())
                                                                      {
                                                                         dataGridViewExVduvnepr.Rows.Remove(row);
                                                                      }
                                                                   };

                                  dataGridViewExVduvnepr.Dock = DockStyle.Fill;
                                  // Moves the vduvnepr grid into the dialog panel.
                                  eDlgWindow.PanelDgv.Controls.Add(dataGridViewExVduvnepr);

                                  var d2 = new FormDialog(eDlgWindow) {Text = "vduvnepr"};


                                  d2.ShowDialog();
                                  // Removes the double-click handler once the modal dialog has
                                  // closed.
                                  dataGridViewExVduvnepr.DoubleClick -= onDoubleClick;
                               };


         // Binds the vduvnepr grid during BindExact.
         dataGridViewExVduvnepr.DataSource = Model.vduvnepr;




         // Last list block: Model.vlek holds vlekType items, edited with UserControlVlekType.
         linkLabelEx9.Click += (o2, e2) =>
                               {
                                  var eDlgWindow = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                                  void Edit()
                                  {
                                     // Edit needs a selected row in the vlek grid.
                                     if (dataGridViewExVlek.SelectedRows.Count > 0)
                                     {
                                        // The first selected row's bound item is cast to vlekType.
                                        var modelu = (vlekType) dataGridViewExVlek.SelectedRows[0].DataBoundItem;

                                        var e = new UserControlVlekType {Profile = Profile, Ctx = Ctx};
                                        e.BindExact(modelu);

                                        var d = new FormDialog(e) {Text = "vlek"};

                                        d.ShowDialog();
                                     }
                                  }

                                  // Kept in a local so the exact delegate can be removed after the
                                  // dialog.
                                  EventHandler onDoubleClick = (o, e) => Edit();
                                  dataGridViewExVlek.DoubleClick += onDoubleClick;
                                  eDlgWindow.ButtonEdit.Click += (o, e) => Edit();
                                  eDlgWindow.ButtonAdd.Click += (o, e) =>
                                                                {
                                                                   var e3 = new UserControlVlekType {Profile = Profile, Ctx = Ctx};

                                                                   // The new vlekType gets Model as __Parent before the
                                                                   // vlek editor binds it.
                                                                   e3.BindExact(new vlekType() {__Parent = Model});

                                                                   var d3 = new FormDialog(e3) {Text = "vlek"};


                                                                   // Only OK appends the new vlekType to Model.vlek.
                                                                   if (d3.ShowDialog() == DialogResult.OK)
                                                                      Model.vlek.Add(e3.Model);
                                                                };
                                  eDlgWindow.ButtonDelete.Click += (o, e) =>
                                                                   {
                                                                      // All selected vlek rows are removed through the
                                                                      // grid.
                                                                      foreach (DataGridViewRow row in dataGridViewExVlek.SelectedRows.Cast<DataGridViewRow>())
                                                                      {
                                                                         dataGridViewExVlek.Rows.Remove(row);
                                                                      }
                                                                   };

                                  dataGridViewExVlek.Dock = DockStyle.Fill;
                                  // Reparents the vlek grid into the dialog's panel.
                                  eDlgWindow.PanelDgv.Controls.Add(dataGridViewExVlek);

                                  var d2 = new FormDialog(eDlgWindow) {Text = "vlek"};


                                  d2.ShowDialog();
                                  // Detaches the double-click handler once the dialog is gone.
                                  dataGridViewExVlek.DoubleClick -= onDoubleClick;
                               };


         // Binds the vlek grid to Model.vlek; the list bindings end here.
         dataGridViewExVlek.DataSource = Model.vlek;






         // Scalar fields start here. Each one first hands the model's validator for the field and
         // the label that shows its result to SetValidationResult, then loads the value, and only
         // then attaches change handlers. That order keeps the initial load from calling the
         // change methods.
         SetValidationResult(Model.ValidateVasrepr, labelVasreprError);
         // The numeric box is written only when the model holds a value, so a null vasrepr leaves
         // whatever the box already shows.
         if (Model.vasrepr != null)
            nullableBigIntegerTextBoxVasrepr.Value = Model.vasrepr;

         // Assignment runs right to left: Enabled is set first, then Checked. Example: vasrepr
         // null gives an unchecked box and a disabled editor; any value gives checked and enabled.
         // The checkbox handler is not attached yet, so this does not write into the model.
         checkBox_nullableBigIntegerTextBoxVasrepr.Checked = nullableBigIntegerTextBoxVasrepr.Enabled = Model.vasrepr != null;
         // TextChanged and KeyUp both call the same change method, so one typed character can
         // reach it twice; the method must tolerate being called again with the same text.
         nullableBigIntegerTextBoxVasrepr.TextChanged += (o, e) => NullableBigIntegerTextBoxVasreprChanged();
         nullableBigIntegerTextBoxVasrepr.KeyUp += (o, e) => NullableBigIntegerTextBoxVasreprChanged();
         // The checkbox marks whether the field is present. Checking copies the box's current
         // Value into the model and focuses the box; unchecking writes null, disables the box and
         // hides its error label.
         checkBox_nullableBigIntegerTextBoxVasrepr.CheckedChanged += (e, o) =>
                                                                     {
                                                                        labelVasreprError.Visible = nullableBigIntegerTextBoxVasrepr.Enabled = checkBox_nullableBigIntegerTextBoxVasrepr.Checked;

                                                                        if (checkBox_nullableBigIntegerTextBoxVasrepr.Checked)
                                                                        {
                                                                           Model.vasrepr = nullableBigIntegerTextBoxVasrepr.Value;
                                                                           nullableBigIntegerTextBoxVasrepr.Select();
                                                                        }
                                                                        else
                                                                           Model.vasrepr = null;
                                                                     };
         // Restates the null-based state after the handler is attached. It matches what was set
         // above, so the checkbox does not change and no CheckedChanged fires.
         nullableBigIntegerTextBoxVasrepr.Enabled = checkBox_nullableBigIntegerTextBoxVasrepr.Checked = Model.vasrepr != null;


         // vprendiag is a text field and follows the same present or absent pattern with a plain
         // text box.
         SetValidationResult(Model.ValidateVprendiag, labelVprendiagError);
         // Unlike the numeric fields, the text is assigned even when the model value is null; a
         // TextBox then shows empty text.
         textBoxVprendiag.Text = Model.vprendiag;

         // Presence depends only on null, so an empty string in the model still counts as present
         // and leaves the box enabled.
         checkBox_textBoxVprendiag.Checked = textBoxVprendiag.Enabled = Model.vprendiag != null;
         textBoxVprendiag.TextChanged += (o, e) => TextBoxVprendiagChanged();
         textBoxVprendiag.KeyUp += (o, e) => TextBoxVprendiagChanged();
         // Checking writes the box's current Text into vprendiag, which may be empty; unchecking
         // sets it to null.
         checkBox_textBoxVprendiag.CheckedChanged += (e, o) =>
                                                     {
                                                        labelVprendiagError.Visible = textBoxVprendiag.Enabled = checkBox_textBoxVprendiag.Checked;

                                                        if (checkBox_textBoxVprendiag.Checked)
                                                        {
                                                           Model.vprendiag = textBoxVprendiag.Text;
                                                           textBoxVprendiag.Select();
                                                        }
                                                        else
                                                           Model.vprendiag = null;
                                                     };
         // Repeats the initial state after the handler is attached, with the same value as before.
         textBoxVprendiag.Enabled = checkBox_textBoxVprendiag.Checked = Model.vprendiag != null;


         // vprendiagin follows the numeric pattern: the box is filled only when the model holds a
         // value.
         SetValidationResult(Model.ValidateVprendiagin, labelVprendiaginError);
         if (Model.vprendiagin != null)
            nullableBigIntegerTextBoxVprendiagin.Value = Model.vprendiagin;

         checkBox_nullableBigIntegerTextBoxVprendiagin.Checked = nullableBigIntegerTextBoxVprendiagin.Enabled = Model.vprendiagin != null;
         nullableBigIntegerTextBoxVprendiagin.TextChanged += (o, e) => NullableBigIntegerTextBoxVprendiaginChanged();
         nullableBigIntegerTextBoxVprendiagin.KeyUp += (o, e) => NullableBigIntegerTextBoxVprendiaginChanged();
         // Checking copies the current numeric Value into vprendiagin; unchecking clears it to
         // null and hides the error label.
         checkBox_nullableBigIntegerTextBoxVprendiagin.CheckedChanged += (e, o) =>
                                                                         {
                                                                            labelVprendiaginError.Visible = nullableBigIntegerTextBoxVprendiagin.Enabled = checkBox_nullableBigIntegerTextBoxVprendiagin.Checked;

                                                                            if (checkBox_nullableBigIntegerTextBoxVprendiagin.Checked)
                                                                            {
                                                                               Model.vprendiagin = nullableBigIntegerTextBoxVprendiagin.Value;
                                                                               nullableBigIntegerTextBoxVprendiagin.Select();
                                                                            }
                                                                            else
                                                                               Model.vprendiagin = null;
                                                                         };
         nullableBigIntegerTextBoxVprendiagin.Enabled = checkBox_nullableBigIntegerTextBoxVprendiagin.Checked = Model.vprendiagin != null;


         // vscreen follows the same numeric pattern.
         SetValidationResult(Model.ValidateVscreen, labelVscreenError);
         if (Model.vscreen != null)
            nullableBigIntegerTextBoxVscreen.Value = Model.vscreen;

         checkBox_nullableBigIntegerTextBoxVscreen.Checked = nullableBigIntegerTextBoxVscreen.Enabled = Model.vscreen != null;
         nullableBigIntegerTextBoxVscreen.TextChanged += (o, e) => NullableBigIntegerTextBoxVscreenChanged();
         nullableBigIntegerTextBoxVscreen.KeyUp += (o, e) => NullableBigIntegerTextBoxVscreenChanged();
         // Checking stores the box's Value into vscreen and focuses the box; unchecking stores
         // null.
         checkBox_nullableBigIntegerTextBoxVscreen.CheckedChanged += (e, o) =>
                                                                     {
                                                                        labelVscreenError.Visible = nullableBigIntegerTextBoxVscreen.Enabled = checkBox_nullableBigIntegerTextBoxVscreen.Checked;

                                                                        if (checkBox_nullableBigIntegerTextBoxVscreen.Checked)
                                                                        {
                                                                           Model.vscreen = nullableBigIntegerTextBoxVscreen.Value;
                                                                           nullableBigIntegerTextBoxVscreen.Select();
                                                                        }
                                                                        else
                                                                           Model.vscreen = null;
                                                                     };
         nullableBigIntegerTextBoxVscreen.Enabled = checkBox_nullableBigIntegerTextBoxVscreen.Checked = Model.vscreen != null;


         // vuidm is a text field handled like vprendiag.
         SetValidationResult(Model.ValidateVuidm, labelVuidmError);
         textBoxVuidm.Text = Model.vuidm;

         checkBox_textBoxVuidm.Checked = textBoxVuidm.Enabled = Model.vuidm != null;
         textBoxVuidm.TextChanged += (o, e) => TextBoxVuidmChanged();
         textBoxVuidm.KeyUp += (o, e) => TextBoxVuidmChanged();
         // Checking copies the text into vuidm; unchecking sets it to null.
         checkBox_textBoxVuidm.CheckedChanged += (e, o) =>
                                                 {
                                                    labelVuidmError.Visible = textBoxVuidm.Enabled = checkBox_textBoxVuidm.Checked;

                                                    if (checkBox_textBoxVuidm.Checked)
                                                    {
                                                       Model.vuidm = textBoxVuidm.Text;
                                                       textBoxVuidm.Select();
                                                    }
                                                    else
                                                       Model.vuidm = null;
                                                 };
         textBoxVuidm.Enabled = checkBox_textBoxVuidm.Checked = Model.vuidm != null;


         // vobec has no checkbox, so its text box is never disabled here and this method never
         // sets vobec to null.
         SetValidationResult(Model.ValidateVobec, labelVobecError);
         textBoxVobec.Text = Model.vobec;

         // Both events call the same change method, so it must cope with being called twice for
         // one keystroke.
         textBoxVobec.TextChanged += (o, e) => TextBoxVobecChanged();
         textBoxVobec.KeyUp += (o, e) => TextBoxVobecChanged();

         // vbydl is an optional text field with the usual checkbox.
         SetValidationResult(Model.ValidateVbydl, labelVbydlError);
         textBoxVbydl.Text = Model.vbydl;

         checkBox_textBoxVbydl.Checked = textBoxVbydl.Enabled = Model.vbydl != null;
         textBoxVbydl.TextChanged += (o, e) => TextBoxVbydlChanged();
         textBoxVbydl.KeyUp += (o, e) => TextBoxVbydlChanged();
         // Checking writes the current text into vbydl; unchecking stores null and hides its error
         // label.
         checkBox_textBoxVbydl.CheckedChanged += (e, o) =>
                                                 {
                                                    labelVbydlError.Visible = textBoxVbydl.Enabled = checkBox_textBoxVbydl.Checked;

                                                    if (checkBox_textBoxVbydl.Checked)
                                                    {
                                                       Model.vbydl = textBoxVbydl.Text;
                                                       textBoxVbydl.Select();
                                                    }
                                                    else
                                                       Model.vbydl = null;
                                                 };
         textBoxVbydl.Enabled = checkBox_textBoxVbydl.Checked = Model.vbydl != null;


         // vorp follows the optional text pattern.
         SetValidationResult(Model.ValidateVorp, labelVorpError);
         textBoxVorp.Text = Model.vorp;

         checkBox_textBoxVorp.Checked = textBoxVorp.Enabled = Model.vorp != null;
         textBoxVorp.TextChanged += (o, e) => TextBoxVorpChanged();
         textBoxVorp.KeyUp += (o, e) => TextBoxVorpChanged();
         // Checking copies the text into vorp; unchecking sets vorp to null.
         checkBox_textBoxVorp.CheckedChanged += (e, o) =>
                                                {
                                                   labelVorpError.Visible = textBoxVorp.Enabled = checkBox_textBoxVorp.Checked;

                                                   if (checkBox_textBoxVorp.Checked)
                                                   {
                                                      Model.vorp = textBoxVorp.Text;
                                                      textBoxVorp.Select();
                                                   }
                                                   else
                                                      Model.vorp = null;
                                                 };
         textBoxVorp.Enabled = checkBox_textBoxVorp.Checked = Model.vorp != null;


         // vstaobcm follows the optional text pattern.
         SetValidationResult(Model.ValidateVstaobcm, labelVstaobcmError);
         textBoxVstaobcm.Text = Model.vstaobcm;

         checkBox_textBoxVstaobcm.Checked = textBoxVstaobcm.Enabled = Model.vstaobcm != null;
         textBoxVstaobcm.TextChanged += (o, e) => TextBoxVstaobcmChanged();
         textBoxVstaobcm.KeyUp += (o, e) => TextBoxVstaobcmChanged();
         // Checking stores the text in vstaobcm and focuses the box; unchecking stores null.
         checkBox_textBoxVstaobcm.CheckedChanged += (e, o) =>
                                                    {
                                                       labelVstaobcmError.Visible = textBoxVstaobcm.Enabled = checkBox_textBoxVstaobcm.Checked;

                                                       if (checkBox_textBoxVstaobcm.Checked)
                                                       {
                                                          Model.vstaobcm = textBoxVstaobcm.Text;
                                                          textBoxVstaobcm.Select();
                                                       }
                                                       else
                                                          Model.vstaobcm = null;
                                                    };
         textBoxVstaobcm.Enabled = checkBox_textBoxVstaobcm.Checked = Model.vstaobcm != null;


         // vvzdelm follows the optional text pattern.
         SetValidationResult(Model.ValidateVvzdelm, labelVvzdelmError);
         textBoxVvzdelm.Text = Model.vvzdelm;

         checkBox_textBoxVvzdelm.Checked = textBoxVvzdelm.Enabled = Model.vvzdelm != null;
         textBoxVvzdelm.TextChanged += (o, e) => TextBoxVvzdelmChanged();
         textBoxVvzdelm.KeyUp += (o, e) => TextBoxVvzdelmChanged();
         // Checking stores the text in vvzdelm; unchecking stores null.
         checkBox_textBoxVvzdelm.CheckedChanged += (e, o) =>
                                                   {
                                                      labelVvzdelmError.Visible = textBoxVvzdelm.Enabled = checkBox_textBoxVvzdelm.Checked;

                                                      if (checkBox_textBoxVvzdelm.Checked)
                                                      {
                                                         Model.vvzdelm = textBoxVvzdelm.Text;
                                                         textBoxVvzdelm.Select();
                                                      }
                                                      else
                                                         Model.vvzdelm = null;
                                                   };
         textBoxVvzdelm.Enabled = checkBox_textBoxVvzdelm.Checked = Model.vvzdelm != null;


         // vkzamm follows the numeric pattern.
         SetValidationResult(Model.ValidateVkzamm, labelVkzammError);
         if (Model.vkzamm != null)
            nullableBigIntegerTextBoxVkzamm.Value = Model.vkzamm;

         checkBox_nullableBigIntegerTextBoxVkzamm.Checked = nullableBigIntegerTextBoxVkzamm.Enabled = Model.vkzamm != null;
         nullableBigIntegerTextBoxVkzamm.TextChanged += (o, e) => NullableBigIntegerTextBoxVkzammChanged();
         nullableBigIntegerTextBoxVkzamm.KeyUp += (o, e) => NullableBigIntegerTextBoxVkzammChanged();
         // Checking stores the numeric value in vkzamm; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVkzamm.CheckedChanged += (e, o) =>
                                                                    {
                                                                       labelVkzammError.Visible = nullableBigIntegerTextBoxVkzamm.Enabled = checkBox_nullableBigIntegerTextBoxVkzamm.Checked;

                                                                       if (checkBox_nullableBigIntegerTextBoxVkzamm.Checked)
                                                                       {
                                                                          Model.vkzamm = nullableBigIntegerTextBoxVkzamm.Value;
                                                                          nullableBigIntegerTextBoxVkzamm.Select();
                                                                       }
                                                                       else
                                                                          Model.vkzamm = null;
                                                                    };
         nullableBigIntegerTextBoxVkzamm.Enabled = checkBox_nullableBigIntegerTextBoxVkzamm.Checked = Model.vkzamm != null;


         // vrostav follows the optional text pattern.
         SetValidationResult(Model.ValidateVrostav, labelVrostavError);
         textBoxVrostav.Text = Model.vrostav;

         checkBox_textBoxVrostav.Checked = textBoxVrostav.Enabled = Model.vrostav != null;
         textBoxVrostav.TextChanged += (o, e) => TextBoxVrostavChanged();
         textBoxVrostav.KeyUp += (o, e) => TextBoxVrostavChanged();
         // Checking writes the text into vrostav; unchecking writes null.
         checkBox_textBoxVrostav.CheckedChanged += (e, o) =>
                                                   {
                                                      labelVrostavError.Visible = textBoxVrostav.Enabled = checkBox_textBoxVrostav.Checked;

                                                      if (checkBox_textBoxVrostav.Checked)
                                                      {
                                                         Model.vrostav = textBoxVrostav.Text;
                                                         textBoxVrostav.Select();
                                                      }
                                                      else
                                                         Model.vrostav = null;
                                                   };
         textBoxVrostav.Enabled = checkBox_textBoxVrostav.Checked = Model.vrostav != null;


         // vtytehd follows the numeric pattern.
         SetValidationResult(Model.ValidateVtytehd, labelVtytehdError);
         if (Model.vtytehd != null)
            nullableBigIntegerTextBoxVtytehd.Value = Model.vtytehd;

         checkBox_nullableBigIntegerTextBoxVtytehd.Checked = nullableBigIntegerTextBoxVtytehd.Enabled = Model.vtytehd != null;
         nullableBigIntegerTextBoxVtytehd.TextChanged += (o, e) => NullableBigIntegerTextBoxVtytehdChanged();
         nullableBigIntegerTextBoxVtytehd.KeyUp += (o, e) => NullableBigIntegerTextBoxVtytehdChanged();
         // Checking stores the box's Value in vtytehd; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVtytehd.CheckedChanged += (e, o) =>
                                                                     {
                                                                        labelVtytehdError.Visible = nullableBigIntegerTextBoxVtytehd.Enabled = checkBox_nullableBigIntegerTextBoxVtytehd.Checked;

                                                                        if (checkBox_nullableBigIntegerTextBoxVtytehd.Checked)
                                                                        {
                                                                           Model.vtytehd = nullableBigIntegerTextBoxVtytehd.Value;
                                                                           nullableBigIntegerTextBoxVtytehd.Select();
                                                                        }
                                                                        else
                                                                           Model.vtytehd = null;
                                                                     };
         nullableBigIntegerTextBoxVtytehd.Enabled = checkBox_nullableBigIntegerTextBoxVtytehd.Checked = Model.vtytehd != null;


         // vdatnarm uses a date picker. Presence is shown by hiding or showing the picker instead
         // of disabling it.
         SetValidationResult(Model.ValidateVdatnarm, labelVdatnarmError);
         if (Model.vdatnarm != null)
            nullableDatePickerVdatnarm.Value = Model.vdatnarm;

         // Visible is set first, then Checked: a null date leaves the picker hidden and the box
         // unchecked.
         checkBox_nullableDatePickerVdatnarm.Checked = nullableDatePickerVdatnarm.Visible = Model.vdatnarm != null;
         // The picker reports changes only through ValueChanged; it has no KeyUp hook like the
         // text boxes.
         nullableDatePickerVdatnarm.ValueChanged += (o, e) => NullableDatePickerVdatnarmChanged();
         // Checking shows the picker and copies its current Value into vdatnarm; unchecking hides
         // it and writes null.
         checkBox_nullableDatePickerVdatnarm.CheckedChanged += (e, o) =>
                                                               {
                                                                  labelVdatnarmError.Visible = nullableDatePickerVdatnarm.Visible = checkBox_nullableDatePickerVdatnarm.Checked;

                                                                  if (checkBox_nullableDatePickerVdatnarm.Checked)
                                                                  {
                                                                     Model.vdatnarm = nullableDatePickerVdatnarm.Value;
                                                                     nullableDatePickerVdatnarm.Select();
                                                                  }
                                                                  else
                                                                     Model.vdatnarm = null;
                                                               };
         // Restates the null-based visibility after the handler is attached.
         nullableDatePickerVdatnarm.Visible = checkBox_nullableDatePickerVdatnarm.Checked = Model.vdatnarm != null;


         // vdatnarmr follows the numeric pattern, separate from the date picker above.
         SetValidationResult(Model.ValidateVdatnarmr, labelVdatnarmrError);
         if (Model.vdatnarmr != null)
            nullableBigIntegerTextBoxVdatnarmr.Value = Model.vdatnarmr;

         checkBox_nullableBigIntegerTextBoxVdatnarmr.Checked = nullableBigIntegerTextBoxVdatnarmr.Enabled = Model.vdatnarmr != null;
         nullableBigIntegerTextBoxVdatnarmr.TextChanged += (o, e) => NullableBigIntegerTextBoxVdatnarmrChanged();
         nullableBigIntegerTextBoxVdatnarmr.KeyUp += (o, e) => NullableBigIntegerTextBoxVdatnarmrChanged();
         // Checking stores the numeric value in vdatnarmr; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVdatnarmr.CheckedChanged += (e, o) =>
                                                                       {
                                                                          labelVdatnarmrError.Visible = nullableBigIntegerTextBoxVdatnarmr.Enabled = checkBox_nullableBigIntegerTextBoxVdatnarmr.Checked;

                                                                          if (checkBox_nullableBigIntegerTextBoxVdatnarmr.Checked)
                                                                          {
                                                                             Model.vdatnarmr = nullableBigIntegerTextBoxVdatnarmr.Value;
                                                                             nullableBigIntegerTextBoxVdatnarmr.Select();
                                                                          }
                                                                          else
                                                                             Model.vdatnarmr = null;
                                                                       };
         nullableBigIntegerTextBoxVdatnarmr.Enabled = checkBox_nullableBigIntegerTextBoxVdatnarmr.Checked = Model.vdatnarmr != null;


         // vcetteh, like vobec, has no presence checkbox; its text box stays enabled and is never
         // cleared to null here.
         SetValidationResult(Model.ValidateVcetteh, labelVcettehError);

         // A null vcetteh shows as empty text.
         textBoxVcetteh.Text = Model.vcetteh;

         textBoxVcetteh.TextChanged += (o, e) => TextBoxVcettehChanged();
         textBoxVcetteh.KeyUp += (o, e) => TextBoxVcettehChanged();

         // vcettehdv follows the numeric pattern.
         SetValidationResult(Model.ValidateVcettehdv, labelVcettehdvError);
         if (Model.vcettehdv != null)
            nullableBigIntegerTextBoxVcettehdv.Value = Model.vcettehdv;

         checkBox_nullableBigIntegerTextBoxVcettehdv.Checked = nullableBigIntegerTextBoxVcettehdv.Enabled = Model.vcettehdv != null;
         nullableBigIntegerTextBoxVcettehdv.TextChanged += (o, e) => NullableBigIntegerTextBoxVcettehdvChanged();
         nullableBigIntegerTextBoxVcettehdv.KeyUp += (o, e) => NullableBigIntegerTextBoxVcettehdvChanged();
         // Checking stores the numeric value in vcettehdv; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVcettehdv.CheckedChanged += (e, o) =>
                                                                       {
                                                                          labelVcettehdvError.Visible = nullableBigIntegerTextBoxVcettehdv.Enabled = checkBox_nullableBigIntegerTextBoxVcettehdv.Checked;

                                                                          if (checkBox_nullableBigIntegerTextBoxVcettehdv.Checked)
                                                                          {
                                                                             Model.vcettehdv = nullableBigIntegerTextBoxVcettehdv.Value;
                                                                             nullableBigIntegerTextBoxVcettehdv.Select();
                                                                          }
                                                                          else
                                                                             Model.vcettehdv = null;
                                                                       };
         nullableBigIntegerTextBoxVcettehdv.Enabled = checkBox_nullableBigIntegerTextBoxVcettehdv.Checked = Model.vcettehdv != null;


         // vonem1 uses a typed combo box. Like the date picker, presence controls Visible, not
         // Enabled.
         SetValidationResult(Model.ValidateVonem1, labelVonem1Error);
         if (Model.vonem1 != null)
            comboBoxTypedVonem1.Value = Model.vonem1;

         // A null vonem1 hides the combo box and unchecks its checkbox.
         checkBox_comboBoxTypedVonem1.Checked = comboBoxTypedVonem1.Visible = Model.vonem1 != null;
         // Typing and picking from the list both call the same change method, so it can run more
         // than once for one selection.
         comboBoxTypedVonem1.TextChanged += (o, e) => ComboBoxTypedVonem1Changed();
         comboBoxTypedVonem1.SelectedValueChanged += (o, e) => ComboBoxTypedVonem1Changed();
         // Checking shows the combo box and copies its current Value into vonem1; unchecking hides
         // it and writes null.
         checkBox_comboBoxTypedVonem1.CheckedChanged += (e, o) =>
                                                        {
                                                           labelVonem1Error.Visible = comboBoxTypedVonem1.Visible = checkBox_comboBoxTypedVonem1.Checked;

                                                           if (checkBox_comboBoxTypedVonem1.Checked)
                                                           {
                                                              Model.vonem1 = comboBoxTypedVonem1.Value;
                                                              comboBoxTypedVonem1.Select();
                                                           }
                                                           else
                                                              Model.vonem1 = null;
                                                        };
         // Restates visibility after the handler is attached.
         comboBoxTypedVonem1.Visible = checkBox_comboBoxTypedVonem1.Checked = Model.vonem1 != null;


         // vonem1dg is an optional text field next to the vonem1 combo box.
         SetValidationResult(Model.ValidateVonem1dg, labelVonem1dgError);
         textBoxVonem1dg.Text = Model.vonem1dg;

         checkBox_textBoxVonem1dg.Checked = textBoxVonem1dg.Enabled = Model.vonem1dg != null;
         textBoxVonem1dg.TextChanged += (o, e) => TextBoxVonem1dgChanged();
         textBoxVonem1dg.KeyUp += (o, e) => TextBoxVonem1dgChanged();
         // Checking stores the text in vonem1dg; unchecking stores null.
         checkBox_textBoxVonem1dg.CheckedChanged += (e, o) =>
                                                    {
                                                       labelVonem1dgError.Visible = textBoxVonem1dg.Enabled = checkBox_textBoxVonem1dg.Checked;

                                                       if (checkBox_textBoxVonem1dg.Checked)
                                                       {
                                                          Model.vonem1dg = textBoxVonem1dg.Text;
                                                          textBoxVonem1dg.Select();
                                                       }
                                                       else
                                                          Model.vonem1dg = null;
                                                    };
         textBoxVonem1dg.Enabled = checkBox_textBoxVonem1dg.Checked = Model.vonem1dg != null;


         // vonem2 follows the typed combo pattern of vonem1, shown only when present.
         SetValidationResult(Model.ValidateVonem2, labelVonem2Error);
         if (Model.vonem2 != null)
            comboBoxTypedVonem2.Value = Model.vonem2;

         checkBox_comboBoxTypedVonem2.Checked = comboBoxTypedVonem2.Visible = Model.vonem2 != null;
         comboBoxTypedVonem2.TextChanged += (o, e) => ComboBoxTypedVonem2Changed();
         comboBoxTypedVonem2.SelectedValueChanged += (o, e) => ComboBoxTypedVonem2Changed();
         // Checking stores the combo's Value in vonem2; unchecking hides the combo and stores
         // null.
         checkBox_comboBoxTypedVonem2.CheckedChanged += (e, o) =>
                                                        {
                                                           labelVonem2Error.Visible = comboBoxTypedVonem2.Visible = checkBox_comboBoxTypedVonem2.Checked;

                                                           if (checkBox_comboBoxTypedVonem2.Checked)
                                                           {
                                                              Model.vonem2 = comboBoxTypedVonem2.Value;
                                                              comboBoxTypedVonem2.Select();
                                                           }
                                                           else
                                                              Model.vonem2 = null;
                                                        };
         comboBoxTypedVonem2.Visible = checkBox_comboBoxTypedVonem2.Checked = Model.vonem2 != null;


         // vonem2dg is an optional text field handled like vonem1dg.
         SetValidationResult(Model.ValidateVonem2dg, labelVonem2dgError);
         textBoxVonem2dg.Text = Model.vonem2dg;

         checkBox_textBoxVonem2dg.Checked = textBoxVonem2dg.Enabled = Model.vonem2dg != null;
         textBoxVonem2dg.TextChanged += (o, e) => TextBoxVonem2dgChanged();
         textBoxVonem2dg.KeyUp += (o, e) => TextBoxVonem2dgChanged();
         // Checking stores the text in vonem2dg; unchecking stores null.
         checkBox_textBoxVonem2dg.CheckedChanged += (e, o) =>
                                                    {
                                                       labelVonem2dgError.Visible = textBoxVonem2dg.Enabled = checkBox_textBoxVonem2dg.Checked;

                                                       if (checkBox_textBoxVonem2dg.Checked)
                                                       {
                                                          Model.vonem2dg = textBoxVonem2dg.Text;
                                                          textBoxVonem2dg.Select();
                                                       }
                                                       else
                                                          Model.vonem2dg = null;
                                                    };
         textBoxVonem2dg.Enabled = checkBox_textBoxVonem2dg.Checked = Model.vonem2dg != null;


         // vuzkys follows the numeric pattern.
         SetValidationResult(Model.ValidateVuzkys, labelVuzkysError);
         if (Model.vuzkys != null)
            nullableBigIntegerTextBoxVuzkys.Value = Model.vuzkys;

         checkBox_nullableBigIntegerTextBoxVuzkys.Checked = nullableBigIntegerTextBoxVuzkys.Enabled = Model.vuzkys != null;
         nullableBigIntegerTextBoxVuzkys.TextChanged += (o, e) => NullableBigIntegerTextBoxVuzkysChanged();
         nullableBigIntegerTextBoxVuzkys.KeyUp += (o, e) => NullableBigIntegerTextBoxVuzkysChanged();
         // Checking stores the numeric value in vuzkys; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVuzkys.CheckedChanged += (e, o) =>
                                                                    {
                                                                       labelVuzkysError.Visible = nullableBigIntegerTextBoxVuzkys.Enabled = checkBox_nullableBigIntegerTextBoxVuzkys.Checked;

                                                                       if (checkBox_nullableBigIntegerTextBoxVuzkys.Checked)
                                                                       {
                                                                          Model.vuzkys = nullableBigIntegerTextBoxVuzkys.Value;
                                                                          nullableBigIntegerTextBoxVuzkys.Select();
                                                                       }
                                                                       else
                                                                          Model.vuzkys = null;
                                                                    };
         nullableBigIntegerTextBoxVuzkys.Enabled = checkBox_nullableBigIntegerTextBoxVuzkys.Checked = Model.vuzkys != null;


         // vporgra follows the numeric pattern.
         SetValidationResult(Model.ValidateVporgra, labelVporgraError);
         if (Model.vporgra != null)
            nullableBigIntegerTextBoxVporgra.Value = Model.vporgra;

         checkBox_nullableBigIntegerTextBoxVporgra.Checked = nullableBigIntegerTextBoxVporgra.Enabled = Model.vporgra != null;
         nullableBigIntegerTextBoxVporgra.TextChanged += (o, e) => NullableBigIntegerTextBoxVporgraChanged();
         nullableBigIntegerTextBoxVporgra.KeyUp += (o, e) => NullableBigIntegerTextBoxVporgraChanged();
         // Checking stores the numeric value in vporgra; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVporgra.CheckedChanged += (e, o) =>
                                                                     {
                                                                        labelVporgraError.Visible = nullableBigIntegerTextBoxVporgra.Enabled = checkBox_nullableBigIntegerTextBoxVporgra.Checked;

                                                                        if (checkBox_nullableBigIntegerTextBoxVporgra.Checked)
                                                                        {
                                                                           Model.vporgra = nullableBigIntegerTextBoxVporgra.Value;
                                                                           nullableBigIntegerTextBoxVporgra.Select();
                                                                        }
                                                                        else
                                                                           Model.vporgra = null;
                                                                     };
         nullableBigIntegerTextBoxVporgra.Enabled = checkBox_nullableBigIntegerTextBoxVporgra.Checked = Model.vporgra != null;


         // vporpar follows the numeric pattern.
         SetValidationResult(Model.ValidateVporpar, labelVporparError);
         if (Model.vporpar != null)
            nullableBigIntegerTextBoxVporpar.Value = Model.vporpar;

         checkBox_nullableBigIntegerTextBoxVporpar.Checked = nullableBigIntegerTextBoxVporpar.Enabled = Model.vporpar != null;
         nullableBigIntegerTextBoxVporpar.TextChanged += (o, e) => NullableBigIntegerTextBoxVporparChanged();
         nullableBigIntegerTextBoxVporpar.KeyUp += (o, e) => NullableBigIntegerTextBoxVporparChanged();
         // Checking stores the numeric value in vporpar; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVporpar.CheckedChanged += (e, o) =>
                                                                     {
                                                                        labelVporparError.Visible = nullableBigIntegerTextBoxVporpar.Enabled = checkBox_nullableBigIntegerTextBoxVporpar.Checked;

                                                                        if (checkBox_nullableBigIntegerTextBoxVporpar.Checked)
                                                                        {
                                                                           Model.vporpar = nullableBigIntegerTextBoxVporpar.Value;
                                                                           nullableBigIntegerTextBoxVporpar.Select();
                                                                        }
                                                                        else
                                                                           Model.vporpar = null;
                                                                     };
         nullableBigIntegerTextBoxVporpar.Enabled = checkBox_nullableBigIntegerTextBoxVporpar.Checked = Model.vporpar != null;


         // vposap follows the numeric pattern.
         SetValidationResult(Model.ValidateVposap, labelVposapError);
         if (Model.vposap != null)
            nullableBigIntegerTextBoxVposap.Value = Model.vposap;

         checkBox_nullableBigIntegerTextBoxVposap.Checked = nullableBigIntegerTextBoxVposap.Enabled = Model.vposap != null;
         nullableBigIntegerTextBoxVposap.TextChanged += (o, e) => NullableBigIntegerTextBoxVposapChanged();
         nullableBigIntegerTextBoxVposap.KeyUp += (o, e) => NullableBigIntegerTextBoxVposapChanged();
         // Checking stores the numeric value in vposap; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVposap.CheckedChanged += (e, o) =>
                                                                    {
                                                                       labelVposapError.Visible = nullableBigIntegerTextBoxVposap.Enabled = checkBox_nullableBigIntegerTextBoxVposap.Checked;

                                                                       if (checkBox_nullableBigIntegerTextBoxVposap.Checked)
                                                                       {
                                                                          Model.vposap = nullableBigIntegerTextBoxVposap.Value;
                                                                          nullableBigIntegerTextBoxVposap.Select();
                                                                       }
                                                                       else
                                                                          Model.vposap = null;
                                                                    };
         nullableBigIntegerTextBoxVposap.Enabled = checkBox_nullableBigIntegerTextBoxVposap.Checked = Model.vposap != null;


         // vpoint follows the numeric pattern.
         SetValidationResult(Model.ValidateVpoint, labelVpointError);
         if (Model.vpoint != null)
            nullableBigIntegerTextBoxVpoint.Value = Model.vpoint;

         checkBox_nullableBigIntegerTextBoxVpoint.Checked = nullableBigIntegerTextBoxVpoint.Enabled = Model.vpoint != null;
         nullableBigIntegerTextBoxVpoint.TextChanged += (o, e) => NullableBigIntegerTextBoxVpointChanged();
         nullableBigIntegerTextBoxVpoint.KeyUp += (o, e) => NullableBigIntegerTextBoxVpointChanged();
         // Checking stores the numeric value in vpoint; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVpoint.CheckedChanged += (e, o) =>
                                                                    {
                                                                       labelVpointError.Visible = nullableBigIntegerTextBoxVpoint.Enabled = checkBox_nullableBigIntegerTextBoxVpoint.Checked;

                                                                       if (checkBox_nullableBigIntegerTextBoxVpoint.Checked)
                                                                       {
                                                                          Model.vpoint = nullableBigIntegerTextBoxVpoint.Value;
                                                                          nullableBigIntegerTextBoxVpoint.Select();
                                                                       }
                                                                       else
                                                                          Model.vpoint = null;
                                                                    };
         nullableBigIntegerTextBoxVpoint.Enabled = checkBox_nullableBigIntegerTextBoxVpoint.Checked = Model.vpoint != null;


         // vveko follows the numeric pattern.
         SetValidationResult(Model.ValidateVveko, labelVvekoError);
         if (Model.vveko != null)
            nullableBigIntegerTextBoxVveko.Value = Model.vveko;

         checkBox_nullableBigIntegerTextBoxVveko.Checked = nullableBigIntegerTextBoxVveko.Enabled = Model.vveko != null;
         nullableBigIntegerTextBoxVveko.TextChanged += (o, e) => NullableBigIntegerTextBoxVvekoChanged();
         nullableBigIntegerTextBoxVveko.KeyUp += (o, e) => NullableBigIntegerTextBoxVvekoChanged();
         // Checking stores the numeric value in vveko; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVveko.CheckedChanged += (e, o) =>
                                                                   {
                                                                      labelVvekoError.Visible = nullableBigIntegerTextBoxVveko.Enabled = checkBox_nullableBigIntegerTextBoxVveko.Checked;

                                                                      if (checkBox_nullableBigIntegerTextBoxVveko.Checked)
                                                                      {
                                                                         Model.vveko = nullableBigIntegerTextBoxVveko.Value;
                                                                         nullableBigIntegerTextBoxVveko.Select();
                                                                      }
                                                                      else
                                                                         Model.vveko = null;
                                                                   };
         nullableBigIntegerTextBoxVveko.Enabled = checkBox_nullableBigIntegerTextBoxVveko.Checked = Model.vveko != null;


         // vkzamo follows the numeric pattern; it is the last scalar field bound.
         SetValidationResult(Model.ValidateVkzamo, labelVkzamoError);
         if (Model.vkzamo != null)
            nullableBigIntegerTextBoxVkzamo.Value = Model.vkzamo;

         checkBox_nullableBigIntegerTextBoxVkzamo.Checked = nullableBigIntegerTextBoxVkzamo.Enabled = Model.vkzamo != null;
         nullableBigIntegerTextBoxVkzamo.TextChanged += (o, e) => NullableBigIntegerTextBoxVkzamoChanged();
         nullableBigIntegerTextBoxVkzamo.KeyUp += (o, e) => NullableBigIntegerTextBoxVkzamoChanged();
         // Checking stores the numeric value in vkzamo; unchecking stores null.
         checkBox_nullableBigIntegerTextBoxVkzamo.CheckedChanged += (e, o) =>
                                                                    {
                                                                       labelVkzamoError.Visible = nullableBigIntegerTextBoxVkzamo.Enabled = checkBox_nullableBigIntegerTextBoxVkzamo.Checked;

                                                                       if (checkBox_nullableBigIntegerTextBoxVkzamo.Checked)
                                                                       {
                                                                          Model.vkzamo = nullableBigIntegerTextBoxVkzamo.Value;
                                                                          nullableBigIntegerTextBoxVkzamo.Select();
                                                                       }
                                                                       else
                                                                          Model.vkzamo = null;
                                                                    };
         // Restates the null-based state after the handler is attached, as for every optional
         // field.
         nullableBigIntegerTextBoxVkzamo.Enabled = checkBox_nullableBigIntegerTextBoxVkzamo.Checked = Model.vkzamo != null;


         // Each link caption is the list name, plus the count in parentheses when the list is not
         // empty. Example: two items give "vduvvys (2)"; an empty list gives just "vduvvys".
         linkLabelEx.Text = "vduvvys" + (Model.vduvvys.Any() ? $" ({Model.vduvvys.Count()})" : "" );
         // ListChanged recomputes the caption, so adding an item in the Add dialog or deleting
         // rows through the grid updates the link without rebinding.
         Model.vduvvys.ListChanged += (o, e) => linkLabelEx.Text = "vduvvys" + (Model.vduvvys.Any() ? $" ({Model.vduvvys.Count()})" : "" );
         // Same caption rule for vmetoda, shown on linkLabelEx2.
         linkLabelEx2.Text = "vmetoda" + (Model.vmetoda.Any() ? $" ({Model.vmetoda.Count()})" : "" );
         Model.vmetoda.ListChanged += (o, e) => linkLabelEx2.Text = "vmetoda" + (Model.vmetoda.Any() ? $" ({Model.vmetoda.Count()})" : "" );
         linkLabelEx3.Text = "vvysetr" + (Model.vvysetr.Any() ? $" ({Model.vvysetr.Count()})" : "" );
         Model.vvysetr.ListChanged += (o, e) => linkLabelEx3.Text = "vvysetr" + (Model.vvysetr.Any() ? $" ({Model.vvysetr.Count()})" : "" );
         linkLabelEx4.Text = "vpredne" + (Model.vpredne.Any() ? $" ({Model.vpredne.Count()})" : "" );
         Model.vpredne.ListChanged += (o, e) => linkLabelEx4.Text = "vpredne" + (Model.vpredne.Any() ? $" ({Model.vpredne.Count()})" : "" );
         linkLabelEx5.Text = "vpostdg" + (Model.vpostdg.Any() ? $" ({Model.vpostdg.Count()})" : "" );
         Model.vpostdg.ListChanged += (o, e) => linkLabelEx5.Text = "vpostdg" + (Model.vpostdg.Any() ? $" ({Model.vpostdg.Count()})" : "" );
         linkLabelEx6.Text = "vvyspost" + (Model.vvyspost.Any() ? $" ({Model.vvyspost.Count()})" : "" );
         Model.vvyspost.ListChanged += (o, e) => linkLabelEx6.Text = "vvyspost" + (Model.vvyspost.Any() ? $" ({Model.vvyspost.Count()})" : "" );
         // The nrvvr caption on linkLabelEx7 counts nrvvrType items in the same way.
         linkLabelEx7.Text = "nrvvr" + (Model.nrvvr.Any() ? $" ({Model.nrvvr.Count()})" : "" );
         Model.nrvvr.ListChanged += (o, e) => linkLabelEx7.Text = "nrvvr" + (Model.nrvvr.Any() ? $" ({Model.nrvvr.Count()})" : "" );
         linkLabelEx8.Text = "vduvnepr" + (Model.vduvnepr.Any() ? $" ({Model.vduvnepr.Count()})" : "" );
         Model.vduvnepr.ListChanged += (o, e) => linkLabelEx8.Text = "vduvnepr" + (Model.vduvnepr.Any() ? $" ({Model.vduvnepr.Count()})" : "" );
         // vlek on linkLabelEx9 is the last caption and follows the same rule.
         linkLabelEx9.Text = "vlek" + (Model.vlek.Any() ? $" ({Model.vlek.Count()})" : "" );
         Model.vlek.ListChanged += (o, e) => linkLabelEx9.Text = "vlek" + (Model.vlek.Any() ? $" ({Model.vlek.Count()})" : "" );
         #endregion

         ((INotifyPropertyChanged) model).PropertyChanged += delegate { SetChanged(); };

         // Layout runs only after every control has its value, enabled state and visibility, so
         // hidden editors and caption lengths are known when it arranges the control.
         VerticalFlowLayout.DoLayout(this);
         // OnBound is called last, after the bindings, the PropertyChanged hook and the layout are
         // all in place.
         OnBound();
      }
   }
}
