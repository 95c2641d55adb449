/*
 * Nine event handlers each let the user view and change one list on Model through a modal grid
 * dialog. Each handler takes a grid field of this class, wraps it in a new
 * UserControlDataGridView, and wires three paths. Edit, from the Edit button or a double-click,
 * opens the first selected item in a detail dialog. Add builds a new item parented to Model and
 * appends it to the matching Model list only when its dialog returns OK. Delete removes the
 * selected grid rows. The grid fields outlive each call, so only the double-click subscription,
 * made on the grid itself, is undone after the outer dialog closes.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Linq;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar;

namespace Dasta4
{
    public partial class UserControlNrnarType
    {
    /// <summary>
    /// Shows the nlecodd list of Model in a modal dialog. The o2 and e2 arguments are never read,
    /// so any event can trigger it. The call blocks until the user closes the outer dialog, and
    /// every Add, Edit or Delete happens in nested dialogs or handlers while it is open.
    /// </summary>
    private void nlecodd( object o2, EventArgs e2 )
    {
      // Anchoring on all four sides makes the wrapper stretch with the FormDialog that hosts it
      // instead of keeping a fixed size.
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      // Shared by the Edit button and the grid's double-click so both paths open the same detail
      // dialog for the current selection.
      Action edit = (Action) ( () =>
      {
        // With nothing selected, for example a double-click on an empty grid, the action does
        // nothing rather than index into an empty collection.
        if ( this.dataGridViewExNlecodd.SelectedRows.Count <= 0 )
          return;
        // Only the first selected row is edited even when several are selected. The cast throws if
        // the row is not bound to a polozkaCiselnikaType.
        polozkaCiselnikaType dataBoundItem = (polozkaCiselnikaType) this.dataGridViewExNlecodd.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaType2 userControl = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // The detail control is bound to the item already in the grid, not to a new one. The
        // ShowDialog result below is not checked, unlike in Add.
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "nlecodd"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // The handler is kept in a variable because a lambda written again would be a different
      // delegate. The -= at the end of the method needs this same instance to detach it.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNlecodd.DoubleClick += doubleClickHandler;
      // The Edit, Add and Delete buttons belong to the wrapper created in this call, so their
      // handlers go away with it and never pile up across calls. The grid field is different, see
      // the double-click subscription above.
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      // Add builds a fresh item, edits it in its own modal dialog, and commits it only on OK.
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaType2 userControlPolozkaCiselnikaType2 = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // __Parent is set to Model before binding, so the detail control gets an item that already
        // points at its owner.
        userControlPolozkaCiselnikaType2.BindExact( new polozkaCiselnikaType() { __Parent = Model } );
        FormDialog formDialog = new FormDialog(userControlPolozkaCiselnikaType2) {
          Text = "nlecodd"
        };
        // Any result other than OK (Cancel, closing the window) returns here and the new item is
        // dropped without touching Model.
        if (formDialog.ShowDialog() != DialogResult.OK )
          return;
        // Appends to Model.nlecodd only. Whether the grid shows the new row right away depends on
        // how the grid is bound to that list.
        this.Model.nlecodd.Add( userControlPolozkaCiselnikaType2.Model );
      } );
      // Each selected row is removed from the grid's own Rows collection. No Model list is called
      // here.
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNlecodd.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNlecodd.Rows.Remove( selectedRow );
      } );
      // Fill docking lets the grid take all of PanelDgv, which fits with the wrapper's four-side
      // anchoring.
      this.dataGridViewExNlecodd.Dock = DockStyle.Fill;
      // Adding the grid field to PanelDgv makes the panel its parent, and a WinForms control has
      // only one parent at a time. Each call moves the same grid into the newest wrapper.
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNlecodd);
      FormDialog formDialog1 = new FormDialog(userControlDataGridView) {
        Text = "nlecodd"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Detaching after ShowDialog returns matters because the grid field lives on. Without it, a
      // second call would add a second handler and one double-click would open the edit dialog
      // twice.
      dataGridViewExNlecodd.DoubleClick -= doubleClickHandler;
    }
    /// <summary>
    /// Same flow as nlecodd, aimed at dataGridViewExNnem and Model.nnem, with "nnem" as the caption
    /// of all three dialogs.
    /// </summary>
    private void nnem( object o2, EventArgs e2 )
    {
      // Anchored to all edges so the grid wrapper resizes with its dialog.
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      // Opens the first selected nnem row for editing. Reached from both the Edit button and
      // double-click.
      Action edit = (Action) ( () =>
      {
        if ( this.dataGridViewExNnem.SelectedRows.Count <= 0 )
          return;
        // The bound row must hold a polozkaCiselnikaType or the cast throws.
        polozkaCiselnikaType dataBoundItem = (polozkaCiselnikaType) this.dataGridViewExNnem.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaType2 userControl = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "nnem"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // Kept as a named delegate so the matching -= after the dialog removes exactly this
      // subscription.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNnem.DoubleClick += doubleClickHandler;
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaType2 userControlPolozkaCiselnikaType2 = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // The new item's __Parent is Model, set before the detail control sees it.
        userControlPolozkaCiselnikaType2.BindExact( new polozkaCiselnikaType() { __Parent = Model } );
        FormDialog formDialog = new FormDialog(userControlPolozkaCiselnikaType2) {
          Text = "nnem"
        };
        // Only OK commits. Any other result leaves Model.nnem unchanged.
        if ( ( (Form) formDialog ).ShowDialog() != DialogResult.OK )
          return;
        this.Model.nnem.Add( userControlPolozkaCiselnikaType2.Model );
      } );
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        // Removes selected rows from the grid. Model.nnem is not called directly.
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNnem.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNnem.Rows.Remove( selectedRow );
      } );
      this.dataGridViewExNnem.Dock = DockStyle.Fill;
      // Moves the persistent grid field into this call's wrapper panel.
      userControlDataGridView.PanelDgv.Controls.Add( (Control) this.dataGridViewExNnem );
      FormDialog formDialog1 = new FormDialog((UserControlBase) userControlDataGridView) {
        Text = "nnem"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Undoes the only subscription made on a long-lived object, so repeated calls do not stack
      // double-click handlers.
      dataGridViewExNnem.DoubleClick -= doubleClickHandler;
    }
    /// <summary>
    /// Same flow as nlecodd, aimed at dataGridViewExNskrin and Model.nskrin, with the caption
    /// "nskrin".
    /// </summary>
    private void nskrin( object o2, EventArgs e2 )
    {
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      Action edit = (Action) ( () =>
      {
        // An empty selection makes Edit a no-op.
        if ( this.dataGridViewExNskrin.SelectedRows.Count <= 0 )
          return;
        // When several rows are selected, only SelectedRows[0] is opened.
        polozkaCiselnikaType dataBoundItem = (polozkaCiselnikaType) this.dataGridViewExNskrin.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaType2 userControl = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "nskrin"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // The stored delegate is what the final -= needs to match.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNskrin.DoubleClick += doubleClickHandler;
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaType2 userControlPolozkaCiselnikaType2 = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // New nskrin items get Model as __Parent before binding.
        userControlPolozkaCiselnikaType2.BindExact( new polozkaCiselnikaType() { __Parent = ( object ) this.Model } );
        FormDialog formDialog = new FormDialog( (UserControlBase) userControlPolozkaCiselnikaType2 ) {
          Text = "nskrin"
        };
        // Cancel or close returns before the add, so no half-filled item reaches Model.nskrin.
        if ( ( (Form) formDialog ).ShowDialog() != DialogResult.OK )
          return;
        this.Model.nskrin.Add( userControlPolozkaCiselnikaType2.Model );
      } );
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        // Deletion works on the grid's rows only.
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNskrin.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNskrin.Rows.Remove( selectedRow );
      } );
      this.dataGridViewExNskrin.Dock = DockStyle.Fill;
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNskrin);
      FormDialog formDialog1 = new FormDialog(userControlDataGridView) {
        Text = "nskrin"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Detaches the double-click handler that was added to the long-lived grid at the start of
      // the call.
      dataGridViewExNskrin.DoubleClick -= doubleClickHandler;
    }
    /// <summary>
    /// Same flow as the others but for ndgvv, whose items are polozkaCiselnikaDgType and are edited
    /// with UserControlPolozkaCiselnikaDgType instead of the polozkaCiselnikaType controls.
    /// </summary>
    private void ndgvv( object o2, EventArgs e2 )
    {
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      Action edit = (Action) ( () =>
      {
        if ( this.dataGridViewExNdgvv.SelectedRows.Count <= 0 )
          return;
        // Rows here must be bound to polozkaCiselnikaDgType. A polozkaCiselnikaType row would fail
        // this cast.
        polozkaCiselnikaDgType dataBoundItem = (polozkaCiselnikaDgType) this.dataGridViewExNdgvv.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaDgType userControl = new UserControlPolozkaCiselnikaDgType() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // Binds the existing Dg item. Closing the dialog by any means is not checked.
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "ndgvv"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // Named so the same instance can be unsubscribed after the outer dialog closes.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNdgvv.DoubleClick += doubleClickHandler;
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaDgType userControlPolozkaCounted = new UserControlPolozkaCiselnikaDgType() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // The new Dg item is parented to Model before the editor binds it.
        userControlPolozkaCounted.BindExact( new polozkaCiselnikaDgType() { __Parent = ( object ) this.Model } );
        FormDialog formDialog = new FormDialog( (UserControlBase) userControlPolozkaCounted ) {
          Text = "ndgvv"
        };
        // Only an OK result lets the item into Model.ndgvv.
        if ( ( (Form) formDialog ).ShowDialog() != DialogResult.OK )
          return;
        // Model.ndgvv must accept polozkaCiselnikaDgType, matching the editor's Model.
        this.Model.ndgvv.Add( userControlPolozkaCounted.Model );
      } );
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        // Removes the selected ndgvv rows from the grid only.
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNdgvv.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNdgvv.Rows.Remove( selectedRow );
      } );
      this.dataGridViewExNdgvv.Dock = DockStyle.Fill;
      // Moves the grid field into the new wrapper, taking it from any earlier parent.
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNdgvv);
      FormDialog formDialog1 = new FormDialog(userControlDataGridView) {
        Text = "ndgvv"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Prevents duplicate double-click edits on the next call.
      dataGridViewExNdgvv.DoubleClick -= doubleClickHandler;
    }
    /// <summary>
    /// Same Dg-type flow as ndgvv, aimed at dataGridViewExNdgvedlejsi and Model.ndgvedlejsi.
    /// </summary>
    private void ndgvedlejsi( object o2, EventArgs e2 )
    {
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      Action edit = (Action) ( () =>
      {
        // No selected row means there is nothing to edit.
        if ( this.dataGridViewExNdgvedlejsi.SelectedRows.Count <= 0 )
          return;
        // Expects polozkaCiselnikaDgType rows, like ndgvv.
        polozkaCiselnikaDgType dataBoundItem = (polozkaCiselnikaDgType) this.dataGridViewExNdgvedlejsi.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaDgType userControl = new UserControlPolozkaCiselnikaDgType() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "ndgvedlejsi"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // The delegate is kept for the unsubscribe at the end of the method.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNdgvedlejsi.DoubleClick += doubleClickHandler;
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaDgType userControlPolozkaCounted = new UserControlPolozkaCiselnikaDgType() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // New items carry Model as __Parent.
        userControlPolozkaCounted.BindExact( new polozkaCiselnikaDgType() { __Parent = ( object ) this.Model } );
        FormDialog formDialog = new FormDialog( (UserControlBase) userControlPolozkaCounted ) {
          Text = "ndgvedlejsi"
        };
        // Any result other than OK drops the new item.
        if ( ( (Form) formDialog ).ShowDialog() != DialogResult.OK )
          return;
        // Commits the edited Dg item to Model.ndgvedlejsi.
        this.Model.ndgvedlejsi.Add( userControlPolozkaCounted.Model );
      } );
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        // Removes selected rows from the grid.
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNdgvedlejsi.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNdgvedlejsi.Rows.Remove( selectedRow );
      } );
      this.dataGridViewExNdgvedlejsi.Dock = DockStyle.Fill;
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNdgvedlejsi);
      FormDialog formDialog1 = new FormDialog(userControlDataGridView) {
        Text = "ndgvedlejsi"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Only the grid-level subscription needs undoing. The button handlers die with this call's
      // wrapper.
      dataGridViewExNdgvedlejsi.DoubleClick -= doubleClickHandler;
    }
    /// <summary>
    /// Same polozkaCiselnikaType flow as nlecodd, aimed at dataGridViewExNintervencejaka and
    /// Model.nintervencejaka.
    /// </summary>
    private void nintervencejaka( object o2, EventArgs e2 )
    {
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      Action edit = (Action) ( () =>
      {
        // Edit returns at once when no row is selected.
        if ( this.dataGridViewExNintervencejaka.SelectedRows.Count <= 0 )
          return;
        // Opens only the first selected row, cast to polozkaCiselnikaType.
        polozkaCiselnikaType dataBoundItem = (polozkaCiselnikaType) this.dataGridViewExNintervencejaka.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaType2 userControl = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "nintervencejaka"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // Kept in a variable so the final -= removes this exact handler.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNintervencejaka.DoubleClick += doubleClickHandler;
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaType2 userControlPolozkaCiselnikaType2 = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // __Parent links the new item to Model before editing.
        userControlPolozkaCiselnikaType2.BindExact( new polozkaCiselnikaType() { __Parent = ( object ) this.Model } );
        FormDialog formDialog = new FormDialog( (UserControlBase) userControlPolozkaCiselnikaType2 ) {
          Text = "nintervencejaka"
        };
        // Returns without adding unless the dialog result is OK.
        if ( ( (Form) formDialog ).ShowDialog() != DialogResult.OK )
          return;
        this.Model.nintervencejaka.Add( userControlPolozkaCiselnikaType2.Model );
      } );
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        // Removes selected rows from the grid.
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNintervencejaka.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNintervencejaka.Rows.Remove( selectedRow );
      } );
      this.dataGridViewExNintervencejaka.Dock = DockStyle.Fill;
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNintervencejaka);
      FormDialog formDialog1 = new FormDialog(userControlDataGridView) {
        Text = "nintervencejaka"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Stops this call's double-click handler from staying on the shared grid.
      dataGridViewExNintervencejaka.DoubleClick -= doubleClickHandler;
    }
    /// <summary>
    /// Same flow as nlecodd, aimed at dataGridViewExNkortikobpd and Model.nkortikobpd.
    /// </summary>
    private void nkortikobpd( object o2, EventArgs e2 )
    {
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      Action edit = (Action) ( () =>
      {
        // Guards against an empty selection.
        if ( this.dataGridViewExNkortikobpd.SelectedRows.Count <= 0 )
          return;
        // Only the first of several selected rows is edited.
        polozkaCiselnikaType dataBoundItem = (polozkaCiselnikaType) this.dataGridViewExNkortikobpd.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaType2 userControl = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "nkortikobpd"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // A named delegate, so the subscription can be removed after the dialog.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNkortikobpd.DoubleClick += doubleClickHandler;
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaType2 userControlPolozkaCiselnikaType2 = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // The fresh item is parented to Model before binding.
        userControlPolozkaCiselnikaType2.BindExact( new polozkaCiselnikaType() { __Parent = ( object ) this.Model } );
        FormDialog formDialog = new FormDialog( (UserControlBase) userControlPolozkaCiselnikaType2 ) {
          Text = "nkortikobpd"
        };
        // Cancel discards the item. Model.nkortikobpd grows only on OK.
        if ( ( (Form) formDialog ).ShowDialog() != DialogResult.OK )
          return;
        this.Model.nkortikobpd.Add( userControlPolozkaCiselnikaType2.Model );
      } );
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        // Clears the selected rows from the grid.
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNkortikobpd.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNkortikobpd.Rows.Remove( selectedRow );
      } );
      this.dataGridViewExNkortikobpd.Dock = DockStyle.Fill;
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNkortikobpd);
      FormDialog formDialog1 = new FormDialog(userControlDataGridView) {
        Text = "nkortikobpd"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Leaves the grid with no double-click handler from this call.
      dataGridViewExNkortikobpd.DoubleClick -= doubleClickHandler;
    }
    /// <summary>
    /// Same flow as nlecodd, aimed at dataGridViewExNhspdater and Model.nhspdater.
    /// </summary>
    private void nhspdater( object o2, EventArgs e2 )
    {
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      Action edit = (Action) ( () =>
      {
        // No selection, no edit dialog.
        if ( this.dataGridViewExNhspdater.SelectedRows.Count <= 0 )
          return;
        // Casts the first selected row's item to polozkaCiselnikaType.
        polozkaCiselnikaType dataBoundItem = (polozkaCiselnikaType) this.dataGridViewExNhspdater.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaType2 userControl = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "nhspdater"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // Stored so the unsubscribe below can match it.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNhspdater.DoubleClick += doubleClickHandler;
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaType2 userControlPolozkaCiselnikaType2 = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // New nhspdater items point to Model through __Parent.
        userControlPolozkaCiselnikaType2.BindExact( new polozkaCiselnikaType() { __Parent = ( object ) this.Model } );
        FormDialog formDialog = new FormDialog( (UserControlBase) userControlPolozkaCiselnikaType2 ) {
          Text = "nhspdater"
        };
        // Only OK commits the new item.
        if ( ( (Form) formDialog ).ShowDialog() != DialogResult.OK )
          return;
        this.Model.nhspdater.Add( userControlPolozkaCiselnikaType2.Model );
      } );
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        // Deletes selected rows in the grid only.
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNhspdater.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNhspdater.Rows.Remove( selectedRow );
      } );
      this.dataGridViewExNhspdater.Dock = DockStyle.Fill;
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNhspdater);
      FormDialog formDialog1 = new FormDialog(userControlDataGridView) {
        Text = "nhspdater"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Keeps double-click handlers from stacking over repeated calls.
      dataGridViewExNhspdater.DoubleClick -= doubleClickHandler;
    }
    /// <summary>
    /// Same flow as nlecodd, aimed at dataGridViewExNhypotenzeter and Model.nhypotenzeter.
    /// </summary>
    private void nhypotenzeter( object o2, EventArgs e2 )
    {
      UserControlDataGridView userControlDataGridView = new UserControlDataGridView() {
        Anchor = (
    AnchorStyles.Bottom 
    | AnchorStyles.Left 
    | AnchorStyles.Right
    | AnchorStyles.Top )
      };
      Action edit = (Action) ( () =>
      {
        // Returns when no row is selected.
        if ( this.dataGridViewExNhypotenzeter.SelectedRows.Count <= 0 )
          return;
        // Edits the first selected item in place through BindExact.
        polozkaCiselnikaType dataBoundItem = (polozkaCiselnikaType) this.dataGridViewExNhypotenzeter.SelectedRows[0].DataBoundItem;
        UserControlPolozkaCiselnikaType2 userControl = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        userControl.BindExact(dataBoundItem);
        FormDialog formDialog = new FormDialog((UserControlBase) userControl) {
          Text = "nhypotenzeter"
        };
        ( (Form) formDialog ).ShowDialog();
      } );
      // Held so the same delegate can be detached later.
      EventHandler doubleClickHandler = new EventHandler( (o, e ) => edit() );
      dataGridViewExNhypotenzeter.DoubleClick += doubleClickHandler;
      userControlDataGridView.ButtonEdit.Click += new EventHandler( (o, e ) => edit() );
      userControlDataGridView.ButtonAdd.Click += new EventHandler( (o, e ) =>
      {
        UserControlPolozkaCiselnikaType2 userControlPolozkaCiselnikaType2 = new UserControlPolozkaCiselnikaType2() {
          Profile = this.Profile,
          Ctx = this.Ctx
        };
        // Sets Model as the new item's __Parent before binding.
        userControlPolozkaCiselnikaType2.BindExact( new polozkaCiselnikaType() { __Parent = ( object ) this.Model } );
        FormDialog formDialog = new FormDialog( (UserControlBase) userControlPolozkaCiselnikaType2 ) {
          Text = "nhypotenzeter"
        };
        // Non-OK results return before Model.nhypotenzeter changes.
        if (formDialog.ShowDialog() != DialogResult.OK )
          return;
        this.Model.nhypotenzeter.Add( userControlPolozkaCiselnikaType2.Model );
      } );
      userControlDataGridView.ButtonDelete.Click += new EventHandler( (o, e ) =>
      {
        // Removes selected rows from the grid.
        foreach ( DataGridViewRow selectedRow in this.dataGridViewExNhypotenzeter.SelectedRows.Cast<DataGridViewRow>() )
          this.dataGridViewExNhypotenzeter.Rows.Remove( selectedRow );
      } );
      this.dataGridViewExNhypotenzeter.Dock = DockStyle.Fill;
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNhypotenzeter);
      FormDialog formDialog1 = new FormDialog(userControlDataGridView) {
        Text = "nhypotenzeter"
      };

      ( (Form) formDialog1 ).ShowDialog();
      // Detaches the double-click handler that was added to the long-lived grid at the start of
      // the call.
      dataGridViewExNhypotenzeter.DoubleClick -= doubleClickHandler;
    }

    }
}
