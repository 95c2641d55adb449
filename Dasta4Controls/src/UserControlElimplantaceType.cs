/*
 * Edits an elimplantaceType model whose im_elektroda list is shown in a grid with one text column
 * per imelType field. BindExact stores the model, binds the grid to im_elektroda, keeps the link
 * label's count in step with the list and sets a fresh click handler on the link. Clicking the
 * link moves the grid into a dialog with edit, add and delete buttons. Editing and adding open a
 * UserControlImelType in a further dialog, and that control shares this control's Profile and Ctx.
 */
using System.Linq;
using eP = obvaRel;
using eC = obvaRel.Controls;

namespace Dasta4
{
  public partial class UserControlElimplantaceType : eC::UserControlBaseWithCtx<Ctx>
  {

    public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.elimplantaceType> im_elektrodaAdd {
      get;
      set;
    }

    public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.elimplantaceType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType, System.Threading.Tasks.Task<bool>> im_elektrodaRemove {
      get;
      set;
    }

    System.EventHandler linkLabelClick;
    System.EventHandler gridDoubleClick;

    urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.elimplantaceType model;
    public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.elimplantaceType Model {
      get => model;
      set => this.model = value;
    }

    public override eP::Xsd.IValidatable Validatable
    {
      get
      {
        return Model;
      }
    }

    eP::Xsd.ValidationProfile profile;
    public override eP::Xsd.ValidationProfile Profile {
      get => profile;
      set => this.profile = value;
    }

    public UserControlElimplantaceType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Casts to elimplantaceType, so a model of any other type throws InvalidCastException here.
    /// </summary>
    public override void Bind(eP.Xsd.IValidatable model)
    {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.elimplantaceType)model);
    }

    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.elimplantaceType model)
    {
      // Rebinding the same instance returns at once, so its click and list handlers are attached
      // only once for it. Each different model replaces the click handler and attaches its own list handlers.
      if (Model == model) return;
      Model = model;

      // Detaches the previous model's click handler before building a new one, so one click never
      // opens dialogs for an older model.
      linkLabelEx.Click -= linkLabelClick;
      linkLabelClick = (o2, e2) => {
        var dgv = new eC::UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
        System.Action edit = () => {
          // Edits only the first selected row and does nothing when no row is selected; the editor
          // gets the list's own imelType instance from DataBoundItem.
          if (dataGridViewExIm_elektroda.SelectedRows.Count > 0)
          {
            var v0 = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType)dataGridViewExIm_elektroda.SelectedRows[0].DataBoundItem;
            var utc = new UserControlImelType { Profile = Profile, Ctx = Ctx };
            utc.BindExact(v0);
            var dg = new eC::FormDialog(utc) { Text = nameof(Model.im_elektroda) };
            dg.ShowDialog();
          }
        };
        // Each link click swaps out the grid's double-click handler instead of adding another, so
        // one double-click opens one editor.
        dataGridViewExIm_elektroda.DoubleClick -= gridDoubleClick;
        gridDoubleClick = (o, e) => edit();
        dataGridViewExIm_elektroda.DoubleClick += gridDoubleClick;
        dgv.ButtonEdit.Click += (o, e) => edit();
        dgv.ButtonAdd.Click += (o, e) => {
          var dg0 = new UserControlImelType { Profile = Profile, Ctx = Ctx };
          // The new item gets Model as __Parent but joins im_elektroda only when its dialog
          // returns OK, so a cancelled dialog leaves the list unchanged.
          dg0.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType(){ __Parent = Model });
          var dg = new eC::FormDialog(dg0) { Text = nameof(Model.im_elektroda) };
          if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.im_elektroda.Add(dg0.Model);
        };
        dgv.ButtonDelete.Click += (o, e) => {
          // Removes every selected row through the grid, which is bound to im_elektroda.
          foreach (System.Windows.Forms.DataGridViewRow x in dataGridViewExIm_elektroda.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) {
            dataGridViewExIm_elektroda.Rows.Remove(x);
          }
        };
        // Reparents the grid from this control into the dialog's panel and fills it, so the grid
        // is shown there.
        dataGridViewExIm_elektroda.Dock = System.Windows.Forms.DockStyle.Fill;
        dgv.PanelDgv.Controls.Add(dataGridViewExIm_elektroda);
        new eC::FormDialog(dgv) { Text = nameof(Model.im_elektroda) }.ShowDialog();
      };
      linkLabelEx.Click += linkLabelClick;
      dataGridViewExIm_elektroda.DataSource = Model.im_elektroda;

      // With two items the label reads "im_elektroda (2)", while an empty list shows just
      // "im_elektroda".
      linkLabelEx.Text = nameof(Model.im_elektroda) + (Model.im_elektroda.Any() ? (" (" + Model.im_elektroda.Count() + ")") : "");
      // Recomputes that text on every list change, so adds and deletes made through the dialogs
      // show up in the count.
      Model.im_elektroda.ListChanged += (o, e) => linkLabelEx.Text = nameof(Model.im_elektroda) + (Model.im_elektroda.Any() ? (" (" + Model.im_elektroda.Count() + ")") : "");
      (model as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += (o, e) => {
      };
      // Lays out the children vertically before OnBound runs.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
  }
}
