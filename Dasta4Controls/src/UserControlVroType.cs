/*
 * Shows a vroType model in a form with three optional elements (each a checkbox, a link label and
 * an error label) and two attachment lists, each behind a link label that opens a grid dialog.
 * BindExact is the only entry point. It stores the model and, on the first bind only, wires the
 * click and checkbox handlers, which always read the current Model. It then fills the controls
 * while the loading flag suppresses write-back, and subscribes to the model's PropertyChanged so
 * that changes made elsewhere reach the checkboxes. Finally it lays the control out and calls
 * OnBound.
 */
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4 {
   public partial class UserControlVroType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
      // static members

      public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType> prilohaAdd { get; set; }

      public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType, prilohaType, System.Threading.Tasks.Task<bool>> prilohaRemove { get; set; }

      public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType> int_prilAdd { get; set; }

      public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType, int_prilType, System.Threading.Tasks.Task<bool>> int_prilRemove { get; set; }

      // public members

      public urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType Model { get; set; }

      /// <summary>
      /// Validation works on whatever vroType is currently bound, so it follows each rebind.
      /// </summary>
      public override obvaRel.Xsd.IValidatable Validatable => Model;

      public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

      public UserControlVroType() {
         // Must run before any BindExact call, because the bind code reads and wires the controls
         // created here.
         InitializeComponent();
      }

      /// <summary>
      /// The generic model is cast directly to vroType, so passing a model of any other type throws
      /// an InvalidCastException.
      /// </summary>
      public override void Bind(obvaRel.Xsd.IValidatable model) => BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType) model);

      // Model - model je objekt/element, nad kterým lze provádět operace .Bind, takový element je
      //         - objekt, který je obalen obvaRel.Xsd.IValidatable viz BindExact (silně typováno)
      //         - instance příslušného model objektu (viz .Model)

      // control lifecycle => bind => public/exact & default (zvenčí io zevnitř) => set/get .Model


      System.ComponentModel.PropertyChangedEventHandler modelChanged;
      /// <summary>
      /// True only between setting Model and subscribing to it. Setting Checked in code raises
      /// CheckedChanged, and this flag makes those handlers return before they overwrite the
      /// model's elements.
      /// </summary>
      bool loading;
      public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType model) {
         // Rebinding the same instance returns at once, with no reload, layout or OnBound.
         if (Model == model) return;
         // Handlers are attached at the first bind only and read Model when they run; while a
         // bind loads the values they write nothing back, and a later bind moves the model
         // listener from the model shown before to this one.
         bool attach = Model == null;
         if (Model != null) (Model as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= modelChanged;
         loading = true;
         Model = model;

         // odtud...

         if (attach) linkLabelExNazvy.Click += (o, e) => {
            // Does nothing while the element is absent; the user has to tick the checkbox first to
            // create it.
            if (Model.nazvy == null) return;
            var userControlNazvyType = new UserControlNazvyType { Profile = Profile, Ctx = Ctx };
            userControlNazvyType.BindExact(Model.nazvy);
            new obvaRel.Controls.FormDialog(userControlNazvyType) { Text = "nadpisy pro tvorbu nálezů" }.ShowDialog();
         };

         if (attach) linkLabelExText.Click += (o, e) => {
            if (Model.text == null) return;
            var userControlTextType = new UserControlTextType { Profile = Profile, Ctx = Ctx };
            userControlTextType.BindExact(Model.text);
            new obvaRel.Controls.FormDialog(userControlTextType) { Text = "popis obrazové přílohy, komentář" }.ShowDialog();
         };

         if (attach) linkLabelEx.Click += (o, e) => {
            // The designer's grid is moved into the dialog's panel and docked to fill it. The
            // dialog therefore edits the same grid that is bound to Model.priloha.
            var userControlDataGridView = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            var edit = new System.Action(() => {
               if (dataGridViewExPriloha.SelectedRows.Count > 0) {
                  prilohaType prilohaType = (prilohaType) dataGridViewExPriloha.SelectedRows[0].DataBoundItem;
                  var userControlPrilohaType = new UserControlPrilohaType { Profile = Profile, Ctx = Ctx };
                  userControlPrilohaType.BindExact(prilohaType);
                  new obvaRel.Controls.FormDialog(userControlPrilohaType) { Text = "příloha - odkaz na externí soubor" }.ShowDialog();
               }
            });
            // Kept in a variable so that it can be removed once the dialog closes. Otherwise every
            // opening would add another handler, and one double-click would open several editors.
            System.EventHandler gridDoubleClick = (o, e) => edit();
            dataGridViewExPriloha.DoubleClick += gridDoubleClick;
            userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
            userControlDataGridView.ButtonAdd.Click += (o, e) => {
               var userControlPrilohaType = new UserControlPrilohaType { Profile = Profile, Ctx = Ctx };
               // The new item gets its parent before it is edited. It joins the list only when the
               // dialog returns OK, so a cancelled dialog leaves the list unchanged.
               userControlPrilohaType.BindExact(new prilohaType { __Parent = Model });
               var formDialog = new obvaRel.Controls.FormDialog(userControlPrilohaType) { Text = "příloha - odkaz na externí soubor" };
               if (formDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                  Model.priloha.Add(userControlPrilohaType.Model);
            };
            userControlDataGridView.ButtonDelete.Click += (o, e) => {
               foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in (from object row in dataGridViewExPriloha.SelectedRows select row)) {
                  // The grid is bound to Model.priloha, so removing a row removes the item from
                  // that list. This raises ListChanged and updates the count in the link text.
                  dataGridViewExPriloha.Rows.Remove(dataGridViewRow);
               }
            };
            dataGridViewExPriloha.Dock = System.Windows.Forms.DockStyle.Fill;
            userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExPriloha);
            new obvaRel.Controls.FormDialog(userControlDataGridView) { Text = "příloha - odkaz na externí soubor" }.ShowDialog();
            // The grid stays with the dialog's panel; only the double-click hook is undone here.
            dataGridViewExPriloha.DoubleClick -= gridDoubleClick;
         };

         if (attach) linkLabelEx2.Click += (o, e) => {
            var userControlDataGridView = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            var edit = new System.Action(() => {
               if (dataGridViewExInt_pril.SelectedRows.Count > 0) {
                  // The bound item is edited in place, so changes made in the dialog show in the
                  // grid without copying back.
                  int_prilType int_prilType = (int_prilType) dataGridViewExInt_pril.SelectedRows[0].DataBoundItem;
                  var userControlInt_prilType = new UserControlInt_prilType { Profile = Profile, Ctx = Ctx };
                  userControlInt_prilType.BindExact(int_prilType);
                  new obvaRel.Controls.FormDialog(userControlInt_prilType) { Text = "interní příloha" }.ShowDialog();
               }
            });
            System.EventHandler gridDoubleClick = (o, e) => edit();
            dataGridViewExInt_pril.DoubleClick += gridDoubleClick;
            userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
            userControlDataGridView.ButtonAdd.Click += (o, e) => {
               var userControlInt_prilType = new UserControlInt_prilType { Profile = Profile, Ctx = Ctx };
               // Works like the external attachment add: the item is parented first and appended
               // only on OK.
               userControlInt_prilType.BindExact(new int_prilType { __Parent = Model });
               var formDialog = new obvaRel.Controls.FormDialog(userControlInt_prilType) { Text = "interní příloha" };
               if (formDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                  Model.int_pril.Add(userControlInt_prilType.Model);
            };
            userControlDataGridView.ButtonDelete.Click += (o, e) => {
               foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in (from object row in dataGridViewExInt_pril.SelectedRows select row)) {
                  dataGridViewExInt_pril.Rows.Remove(dataGridViewRow);
               }
            };
            dataGridViewExInt_pril.Dock = System.Windows.Forms.DockStyle.Fill;
            userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExInt_pril);
            new obvaRel.Controls.FormDialog(userControlDataGridView) { Text = "interní příloha" }.ShowDialog();
            dataGridViewExInt_pril.DoubleClick -= gridDoubleClick;
         };

         if (attach) linkLabelExVroAny.Click += (o, e) => {
            // As with the other optional elements, a missing firm block means the click is
            // ignored.
            if (Model.vroAny == null) return;
            var userControlAnyType = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
            userControlAnyType.BindExact(Model.vroAny);
            new obvaRel.Controls.FormDialog(userControlAnyType) { Text = "firemní blok" }.ShowDialog();
         };


         linkLabelExNazvy.BindExact(Model.nazvy);
         // Assigns Checked first, then Visible with the same value. On the first bind the
         // CheckedChanged handler is not attached yet; on later binds the loading flag stops it.
         linkLabelExNazvy.Visible = checkBox_linkLabelExNazvy.Checked = (Model.nazvy != null);
         if (attach) checkBox_linkLabelExNazvy.CheckedChanged += (o, e) => {
            if (loading) return;
            if (checkBox_linkLabelExNazvy.Checked) {
               linkLabelExNazvy.Visible = true;
               // When the box is ticked again, the object the link label still holds is reused,
               // because unticking does not rebind the label. For example, unticking and then
               // reticking restores the earlier headings; a new nazvyType is created only when the
               // label has never held one.
               if (Model.nazvy == null) Model.nazvy = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType) linkLabelExNazvy.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType();
               linkLabelExNazvy.BindExact(Model.nazvy);
            } else {
               // Only the model loses the element; the link label keeps its old object for a later
               // re-tick.
               Model.nazvy = null;
               linkLabelExNazvy.Visible = false;
            }
         };

         linkLabelExText.BindExact(Model.text);
         linkLabelExText.Visible = checkBox_linkLabelExText.Checked = (Model.text != null);
         if (attach) checkBox_linkLabelExText.CheckedChanged += (o, e) => {
            if (loading) return;
            if (checkBox_linkLabelExText.Checked) {
               linkLabelExText.Visible = true;
               // Uses the same reuse rule as the headings: the earlier text object comes back when
               // there is one.
               if (Model.text == null) Model.text = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType) linkLabelExText.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
               linkLabelExText.BindExact(Model.text);
            } else {
               Model.text = null;
               linkLabelExText.Visible = false;
            }
         };

         // Shows the element name plus the item count when the list is not empty. Three
         // attachments give "priloha (3)", and an empty list gives just "priloha".
         linkLabelEx.Text = $@"priloha{((Model.priloha.Any()) ? $" ({Model.priloha.Count()})" : "")}";
         // Keeps the count current after additions or removals made through the grid or the add
         // dialog.
         Model.priloha.ListChanged += (o, e) => linkLabelEx.Text = $@"priloha{((Model.priloha.Any()) ? $" ({Model.priloha.Count()})" : "")}";

         // Binds the grid to the model's list itself, so grid edits and deletions change the model
         // directly.
         dataGridViewExPriloha.DataSource = Model.priloha;

         linkLabelEx2.Text = $@"int_pril{((Model.int_pril.Any()) ? $" ({Model.int_pril.Count()})" : "")}";
         // Counts internal attachments the same way, for example "int_pril (2)".
         Model.int_pril.ListChanged += (o, e) => linkLabelEx2.Text = $@"int_pril{((Model.int_pril.Any()) ? $" ({Model.int_pril.Count()})" : "")}";

         dataGridViewExInt_pril.DataSource = Model.int_pril;

         linkLabelExVroAny.BindExact(Model.vroAny);
         linkLabelExVroAny.Visible = checkBox_linkLabelExVroAny.Checked = (Model.vroAny != null);
         if (attach) checkBox_linkLabelExVroAny.CheckedChanged += (o, e) => {
            if (loading) return;
            if (checkBox_linkLabelExVroAny.Checked) {
               linkLabelExVroAny.Visible = true;
               // Reuses the block the label last held, or creates an empty AnyType.
               if (Model.vroAny == null) Model.vroAny = (AnyType) linkLabelExVroAny.Model ?? new AnyType();
               linkLabelExVroAny.BindExact(Model.vroAny);
            } else {
               Model.vroAny = null;
               linkLabelExVroAny.Visible = false;
            }
         };

         // Cleared before subscribing so that later CheckedChanged events, including those caused
         // by the model listener, write through to the model again.
         loading = false;
         (model as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += modelChanged = (o, e) => {
            if (e.PropertyName == "nazvy") {
               // Setting Checked here runs the CheckedChanged handler, because loading is now
               // false. For a non-null value that handler rebinds the label and shows it; for null
               // it hides the label.
               checkBox_linkLabelExNazvy.Checked = (Model.nazvy != null);
               if (Model.nazvy != null) {
                  linkLabelExNazvy.BindExact(Model.nazvy);
               }
            } else if (e.PropertyName == "text") {
               // Setting Checked triggers the same write-through path as a user click on the text
               // checkbox.
               checkBox_linkLabelExText.Checked = (Model.text != null);
               if (Model.text != null) {
                  linkLabelExText.BindExact(Model.text);
               }
            } else if (e.PropertyName == "vroAny") {
               // Keeps the firm-block checkbox in step when vroAny is replaced from outside this
               // control.
               checkBox_linkLabelExVroAny.Checked = (Model.vroAny != null);
               if (Model.vroAny != null) {
                  linkLabelExVroAny.BindExact(Model.vroAny);
               }
            }
         };

         // ...dotud je to kód, který se pokud možno nemění

         obvaRel.Controls.VerticalFlowLayout.DoLayout(this);

         OnBound(); // obnovení .Model uzlů na potomky/předky, kteří jsou na něj vázáni

      }

   }
}
