/*
 * Binds an anam_vykType model to a grid of its chv items and to an optional summary text guarded
 * by a checkbox. BindExact stores the model, attaches the control handlers on the first bind only
 * (tracked by _handlersAttached), sets the grid source and syncs the text box, checkbox and error
 * label both ways. Clicking the link label opens a dialog that hosts the grid with add, edit and
 * delete buttons. Typed text flows through TextBoxVyk_souhrn_textChanged, which writes it to the
 * model and revalidates.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Controls;
using System.Windows.Forms;

namespace Dasta4 {
    public partial class UserControlAnam_vykType : UserControlBaseWithCtx<Ctx> {
        public static Action<anam_vykType> chvAdd { get; set; }
        public static Func<anam_vykType, chvType, Task<bool>> chvRemove { get; set; }

        private anam_vykType _Model;
        private bool _handlersAttached;
        public anam_vykType Model {
            get { return _Model; }
            set { _Model = value; }
        }

        public override IValidatable Validatable {
            get {
                return Model;
            }
        }
        ValidationProfile _Profile;
        public override ValidationProfile Profile {
            get {
                return _Profile;
            }

            set {
                _Profile = value;
            }
        }

        public UserControlAnam_vykType() {
            InitializeComponent();
        }

        public override void Bind(IValidatable model) {
            BindExact((anam_vykType)model);
        }
        public void BindExact(anam_vykType model) {
            // Rebinding the same instance returns at once, so nothing is rewired or reloaded.
            if (Model == model) return;
            Model = model;
            // The guarded handlers read the Model property when they fire, so after a later rebind
            // they act on the new model without being attached again.
            bool attach = !_handlersAttached;
            _handlersAttached = true;

            // Each click builds a new list dialog and moves the grid into its panel. Double-click
            // is attached while the dialog is open and the button handlers belong to the dialog.
            if (attach) linkLabelEx.Click += (o2, e2) => {
                UserControlDataGridView udg = new UserControlDataGridView() {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                // Opens the first selected row's chvType in its own dialog; with no row selected
                // it does nothing.
                Action edit = () => {
                    if (dataGridViewExChv.SelectedRows.Count > 0) {
                        chvType chvType = (chvType)dataGridViewExChv.SelectedRows[0].DataBoundItem;
                        UserControlChvType @control = new UserControlChvType {
                            Profile = Profile,
                            Ctx = Ctx
                        };
                        @control.BindExact(chvType);
                        FormDialog dg = new FormDialog(@control) { Text = "významné výkony" };
                        dg.ShowDialog();
                    }
                };
                EventHandler gridDoubleClick = (o, e) => edit();
                // The handler is removed once the list dialog closes, so repeated link clicks
                // don't stack double-click handlers on the shared grid.
                dataGridViewExChv.DoubleClick += gridDoubleClick;
                udg.ButtonEdit.Click += (o, e) => edit();
                udg.ButtonAdd.Click += (o, e) => {
                    var @control = new UserControlChvType {
                        Profile = Profile,
                        Ctx = Ctx
                    };
                    // The new item gets Model as its parent but joins Model.chv only if its dialog
                    // returns OK, so Cancel drops it.
                    @control.BindExact(new chvType() {
                        __Parent = Model
                    });
                    FormDialog dg = new FormDialog(@control) { Text = "významné výkony" };
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.chv.Add(@control.Model);
                };
                udg.ButtonDelete.Click += (o, e) => {
                    foreach (DataGridViewRow row in dataGridViewExChv.SelectedRows.Cast<DataGridViewRow>()) {
                        dataGridViewExChv.Rows.Remove(row);
                    }
                };
                dataGridViewExChv.Dock = DockStyle.Fill;
                // The grid control is moved into the dialog's panel, docked to fill it.
                udg.PanelDgv.Controls.Add(dataGridViewExChv);
                FormDialog fd = new FormDialog(udg) { Text = "významné výkony" };
                fd.ShowDialog();
                dataGridViewExChv.DoubleClick -= gridDoubleClick;
            };
            // The grid is bound to the model's chv list, so removing a bound row also removes it
            // from that list.
            dataGridViewExChv.DataSource = Model.chv;
            {
                SetValidationResult(Model.ValidateVyk_souhrn_text, labelVyk_souhrn_textError);
                textBoxVyk_souhrn_text.Text = Model.vyk_souhrn_text;
                // Example: a null vyk_souhrn_text leaves the box unchecked and the text box
                // disabled; any string, even "", checks it.
                textBoxVyk_souhrn_text.Enabled = checkBox_textBoxVyk_souhrn_text.Checked = Model.vyk_souhrn_text != null;
                if (attach) textBoxVyk_souhrn_text.TextChanged += (o, e) => TextBoxVyk_souhrn_textChanged();
                if (attach) textBoxVyk_souhrn_text.KeyUp += (o, e) => TextBoxVyk_souhrn_textChanged();
                if (attach) checkBox_textBoxVyk_souhrn_text.CheckedChanged += (e, o) => {
                    // Checking copies the current text into the model; unchecking stores null.
                    labelVyk_souhrn_textError.Visible = textBoxVyk_souhrn_text.Enabled = checkBox_textBoxVyk_souhrn_text.Checked;
                    if (checkBox_textBoxVyk_souhrn_text.Checked) {
                        Model.vyk_souhrn_text = textBoxVyk_souhrn_text.Text;
                        textBoxVyk_souhrn_text.Select();
                    }
                    else {
                        Model.vyk_souhrn_text = null;
                    }
                };
                // Runs again after the handlers are attached; Checked already holds this value, so
                // CheckedChanged isn't raised.
                textBoxVyk_souhrn_text.Enabled = checkBox_textBoxVyk_souhrn_text.Checked = Model.vyk_souhrn_text != null;
            }
            // Shows the item count, e.g. "chv (3)" for three items, or just "chv" when the list is
            // empty.
            linkLabelEx.Text = "chv" + (Model.chv.Any() ? $" ({Model.chv.Count()})" : "");
            Model.chv.ListChanged += (o, e) => linkLabelEx.Text = "chv" + (Model.chv.Any() ? $" ({Model.chv.Count()})" : "");
            // Changes made to vyk_souhrn_text from outside refresh the text box and revalidate;
            // setting Text then raises TextChanged, which writes the same value back.
            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "vyk_souhrn_text") {
                    textBoxVyk_souhrn_text.Text = Model.vyk_souhrn_text;
                    SetValidationResult(Model.ValidateVyk_souhrn_text, labelVyk_souhrn_textError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void TextBoxVyk_souhrn_textChanged() {
            // Empty text maps to null. Example: clearing "abc" stores null, which unchecks the
            // box, and its handler disables the text box and hides the error label.
            Model.vyk_souhrn_text = textBoxVyk_souhrn_text.Text == "" ? null : textBoxVyk_souhrn_text.Text;
            checkBox_textBoxVyk_souhrn_text.Checked = Model.vyk_souhrn_text != null;
            SetValidationResult(Model.ValidateVyk_souhrn_text, labelVyk_souhrn_textError);
        }
    }
}
