/*
 * Edits a pracovisteType model in a Windows Forms user control laid out as thirteen rows, each
 * with a caption, an editor and a red error label. InitializeComponent builds the fixed grid.
 * BindExact then loads the model into the controls and wires three event flows: text box edits
 * write the model and revalidate, check boxes switch optional values between present and null, and
 * the model's PropertyChanged events push outside changes back into the controls. The two nested
 * blocks appear as link labels that open a modal dialog holding a child control with the same
 * Profile and Ctx. Every handler reads the shared Model property, so BindExact must run before the
 * control is used.
 */
namespace Dasta4 {
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;
    using System.Xml.Xsl;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using obvaRel.Controls;
    using urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
    using urn_cz__mzcr_ns_dasta_ds4_ds_type;

    #pragma warning disable 108 // CS0108: Member hides inherited member; missing new keyword

    /// <summary>
    /// Ctx is the base class's context type; its value is passed on to the child controls opened
    /// from the two link labels.
    /// </summary>
    public class UserControlPracovisteType : UserControlBaseWithCtx<Ctx> {
        public IContainer        components;
        /// <summary>
        /// Each model field gets a row of three controls: a caption, an editor and a red error
        /// label. The caption is a Label for nazev, icp and odb, which are always editable, and a
        /// CheckBox for optional fields, where it turns the editor on and off.
        /// </summary>
        public Label             label_textBoxNazev;
        public TextBox           textBoxNazev;
        public Label             labelNazevError;
        public CheckBox          checkBox_textBoxPozn;
        public TextBox           textBoxPozn;
        public Label             labelPoznError;
        public CheckBox          checkBox_linkLabelExA;
        public LinkLabelEx       linkLabelExA;
        public Label             labelAError;
        public CheckBox          checkBox_linkLabelExPracovisteAny;
        public LinkLabelEx       linkLabelExPracovisteAny;
        public Label             labelPracovisteAnyError;
        public CheckBox          checkBox_textBoxKod_lok;
        public TextBox           textBoxKod_lok;
        public Label             labelKod_lokError;
        public CheckBox          checkBox_textBoxIco;
        public TextBox           textBoxIco;
        public Label             labelIcoError;
        public CheckBox          checkBox_textBoxIcz;
        public TextBox           textBoxIcz;
        public Label             labelIczError;
        public Label             label_textBoxIcp;
        public TextBox           textBoxIcp;
        public Label             labelIcpError;
        public Label             label_textBoxOdb;
        public TextBox           textBoxOdb;
        public Label             labelOdbError;
        public CheckBox          checkBox_textBoxNesmluv_p;
        public TextBox           textBoxNesmluv_p;
        public Label             labelNesmluv_pError;
        public CheckBox          checkBox_textBoxNs;
        public TextBox           textBoxNs;
        public Label             labelNsError;
        public CheckBox          checkBox_textBoxOddel;
        public TextBox           textBoxOddel;
        public Label             labelOddelError;
        public CheckBox          checkBox_textBoxPcz;
        public TextBox           textBoxPcz;
        public Label             labelPczError;

        /// <summary>
        /// Hides the base Model with the concrete type. All handlers read this property when they
        /// fire, not when they are attached, so they always act on the instance bound last.
        /// </summary>
        public new pracovisteType Model { get; set; }

        /// <summary>
        /// Validation runs against whatever object is bound; before any binding this is null.
        /// </summary>
        public override IValidatable       Validatable => Model;
        public override ValidationProfile  Profile { get; set; }

        /// <summary>
        /// Only builds the controls; no model is attached until Bind or BindExact is called.
        /// </summary>
        public UserControlPracovisteType() {
            InitializeComponent();
        }

        /// <summary>
        /// The cast means any model that is not a pracovisteType throws InvalidCastException here
        /// instead of being bound.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((pracovisteType) model);

        public void BindExact(pracovisteType model) {
            // Binding the same instance again returns at once, so its handlers are not attached a
            // second time.
            if (Model == model) return;
            Model = model;
            // The handler reads Model.a at click time, so the dialog shows the current nested
            // address; when it is null the click does nothing. The child control receives the same
            // object, not a copy, and ShowDialog blocks until the dialog closes.
            linkLabelExA.Click += (o, e) => {
                if (Model.a == null) return;
                var userControl = new UserControlAType {Profile = Profile, Ctx = Ctx};
                userControl.BindExact(Model.a);
                var dialog = new FormDialog(userControl) {Text = "adresa pracoviště"};
                dialog.ShowDialog();
            };
            linkLabelExPracovisteAny.Click += (o, e) => {
                if (Model.pracovisteAny == null) return;
                var userControl = new UserControlAnyType {Profile = Profile, Ctx = Ctx};
                userControl.BindExact(Model.pracovisteAny);
                var dialog = new FormDialog(userControl) {Text = "firemní blok"};
                dialog.ShowDialog();
            };
            // The text is loaded before TextChanged and KeyUp are subscribed, so loading does not
            // run TextBoxNazevChanged or write the value back into the model.
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp       += (o, e) => TextBoxNazevChanged();
            SetValidationResult(Model.ValidatePozn, labelPoznError);
            textBoxPozn.Text = Model.pozn;
            // Checked is set before the CheckedChanged handler below is attached. Otherwise
            // loading a present value would run that handler, overwrite Model.pozn with the box
            // text and move focus with Select().
            checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;
            textBoxPozn.TextChanged += (o, e) => TextBoxPoznChanged();
            textBoxPozn.KeyUp       += (o, e) => TextBoxPoznChanged();
            checkBox_textBoxPozn.CheckedChanged += (e, o) => {
                // The error label is shown only while the field is switched on, so an omitted
                // field shows no message.
                labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
                if (checkBox_textBoxPozn.Checked) {
                    // Checking stores the current text as it is. An empty box therefore stores ""
                    // rather than null, until the next edit turns empty text back into null.
                    Model.pozn = textBoxPozn.Text;
                    textBoxPozn.Select();
                } else
                    Model.pozn = null;
            };
            // The check box already holds this value from the earlier assignment, so
            // CheckedChanged is not raised and the model is left unchanged.
            textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;
            if (Model.a != null) {
            	linkLabelExA.BindExact(Model.a);
            }
            // The link label is visible exactly when the nested address exists, and the check box
            // mirrors that.
            linkLabelExA.Visible = checkBox_linkLabelExA.Checked = Model.a != null;
            checkBox_linkLabelExA.CheckedChanged += (o, e) => {
            	if (checkBox_linkLabelExA.Checked) {
            		linkLabelExA.Visible = true;
            		// When switched back on, the handler reuses whatever object the link label
            		// reports as its Model. It creates an empty one only if that is null, so an
            		// address unchecked and rechecked can come back.
            		if (Model.a == null) Model.a = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a) linkLabelExA.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a();
            		linkLabelExA.BindExact(Model.a);
            	} else {
            		// Unchecking removes the block from the model; the link label is hidden but
            		// not rebound.
            		Model.a = null;
            		linkLabelExA.Visible = false;
            	}
            };
            if (Model.pracovisteAny != null) {
            	linkLabelExPracovisteAny.BindExact(Model.pracovisteAny);
            }
            linkLabelExPracovisteAny.Visible = checkBox_linkLabelExPracovisteAny.Checked = Model.pracovisteAny != null;
            checkBox_linkLabelExPracovisteAny.CheckedChanged += (o, e) => {
            	if (checkBox_linkLabelExPracovisteAny.Checked) {
            		linkLabelExPracovisteAny.Visible = true;
            		// Same on/off rules as the address row, applied to the firm block as AnyType.
            		if (Model.pracovisteAny == null) Model.pracovisteAny = (AnyType) linkLabelExPracovisteAny.Model ?? new AnyType();
            		linkLabelExPracovisteAny.BindExact(Model.pracovisteAny);
            	} else {
            		Model.pracovisteAny = null;
            		linkLabelExPracovisteAny.Visible = false;
            	}
            };
            // kod_lok, ico, icz, nesmluv_p, ns, oddel and pcz follow the same optional-field
            // pattern as pozn: load, mirror presence in the check box, then attach handlers.
            SetValidationResult(Model.ValidateKod_lok, labelKod_lokError);
            textBoxKod_lok.Text = Model.kod_lok;
            checkBox_textBoxKod_lok.Checked = textBoxKod_lok.Enabled = Model.kod_lok != null;
            textBoxKod_lok.TextChanged += (o, e) => TextBoxKod_lokChanged();
            textBoxKod_lok.KeyUp       += (o, e) => TextBoxKod_lokChanged();
            checkBox_textBoxKod_lok.CheckedChanged += (e, o) => {
                labelKod_lokError.Visible = textBoxKod_lok.Enabled = checkBox_textBoxKod_lok.Checked;
                if (checkBox_textBoxKod_lok.Checked) {
                    Model.kod_lok = textBoxKod_lok.Text;
                    textBoxKod_lok.Select();
                } else
                    Model.kod_lok = null;
            };
            textBoxKod_lok.Enabled = checkBox_textBoxKod_lok.Checked = Model.kod_lok != null;
            SetValidationResult(Model.ValidateIco, labelIcoError);
            textBoxIco.Text = Model.ico;
            checkBox_textBoxIco.Checked = textBoxIco.Enabled = Model.ico != null;
            textBoxIco.TextChanged += (o, e) => TextBoxIcoChanged();
            textBoxIco.KeyUp       += (o, e) => TextBoxIcoChanged();
            checkBox_textBoxIco.CheckedChanged += (e, o) => {
                labelIcoError.Visible = textBoxIco.Enabled = checkBox_textBoxIco.Checked;
                if (checkBox_textBoxIco.Checked) {
                    Model.ico = textBoxIco.Text;
                    textBoxIco.Select();
                } else
                    Model.ico = null;
            };
            textBoxIco.Enabled = checkBox_textBoxIco.Checked = Model.ico != null;
            SetValidationResult(Model.ValidateIcz, labelIczError);
            textBoxIcz.Text = Model.icz;
            checkBox_textBoxIcz.Checked = textBoxIcz.Enabled = Model.icz != null;
            textBoxIcz.TextChanged += (o, e) => TextBoxIczChanged();
            textBoxIcz.KeyUp       += (o, e) => TextBoxIczChanged();
            checkBox_textBoxIcz.CheckedChanged += (e, o) => {
                labelIczError.Visible = textBoxIcz.Enabled = checkBox_textBoxIcz.Checked;
                if (checkBox_textBoxIcz.Checked) {
                    Model.icz = textBoxIcz.Text;
                    textBoxIcz.Select();
                } else
                    Model.icz = null;
            };
            textBoxIcz.Enabled = checkBox_textBoxIcz.Checked = Model.icz != null;
            // icp and odb, like nazev, have no check box, so their text boxes stay enabled
            // whatever the model holds.
            SetValidationResult(Model.ValidateIcp, labelIcpError);
            textBoxIcp.Text = Model.icp;
            textBoxIcp.TextChanged += (o, e) => TextBoxIcpChanged();
            textBoxIcp.KeyUp       += (o, e) => TextBoxIcpChanged();
            SetValidationResult(Model.ValidateOdb, labelOdbError);
            textBoxOdb.Text = Model.odb;
            textBoxOdb.TextChanged += (o, e) => TextBoxOdbChanged();
            textBoxOdb.KeyUp       += (o, e) => TextBoxOdbChanged();
            SetValidationResult(Model.ValidateNesmluv_p, labelNesmluv_pError);
            textBoxNesmluv_p.Text = Model.nesmluv_p;
            checkBox_textBoxNesmluv_p.Checked = textBoxNesmluv_p.Enabled = Model.nesmluv_p != null;
            textBoxNesmluv_p.TextChanged += (o, e) => TextBoxNesmluv_pChanged();
            textBoxNesmluv_p.KeyUp       += (o, e) => TextBoxNesmluv_pChanged();
            checkBox_textBoxNesmluv_p.CheckedChanged += (e, o) => {
                labelNesmluv_pError.Visible = textBoxNesmluv_p.Enabled = checkBox_textBoxNesmluv_p.Checked;
                if (checkBox_textBoxNesmluv_p.Checked) {
                    Model.nesmluv_p = textBoxNesmluv_p.Text;
                    textBoxNesmluv_p.Select();
                } else
                    Model.nesmluv_p = null;
            };
            textBoxNesmluv_p.Enabled = checkBox_textBoxNesmluv_p.Checked = Model.nesmluv_p != null;
            SetValidationResult(Model.ValidateNs, labelNsError);
            textBoxNs.Text = Model.ns;
            checkBox_textBoxNs.Checked = textBoxNs.Enabled = Model.ns != null;
            textBoxNs.TextChanged += (o, e) => TextBoxNsChanged();
            textBoxNs.KeyUp       += (o, e) => TextBoxNsChanged();
            checkBox_textBoxNs.CheckedChanged += (e, o) => {
                labelNsError.Visible = textBoxNs.Enabled = checkBox_textBoxNs.Checked;
                if (checkBox_textBoxNs.Checked) {
                    Model.ns = textBoxNs.Text;
                    textBoxNs.Select();
                } else
                    Model.ns = null;
            };
            textBoxNs.Enabled = checkBox_textBoxNs.Checked = Model.ns != null;
            SetValidationResult(Model.ValidateOddel, labelOddelError);
            textBoxOddel.Text = Model.oddel;
            checkBox_textBoxOddel.Checked = textBoxOddel.Enabled = Model.oddel != null;
            textBoxOddel.TextChanged += (o, e) => TextBoxOddelChanged();
            textBoxOddel.KeyUp       += (o, e) => TextBoxOddelChanged();
            checkBox_textBoxOddel.CheckedChanged += (e, o) => {
                labelOddelError.Visible = textBoxOddel.Enabled = checkBox_textBoxOddel.Checked;
                if (checkBox_textBoxOddel.Checked) {
                    Model.oddel = textBoxOddel.Text;
                    textBoxOddel.Select();
                } else
                    Model.oddel = null;
            };
            textBoxOddel.Enabled = checkBox_textBoxOddel.Checked = Model.oddel != null;
            SetValidationResult(Model.ValidatePcz, labelPczError);
            textBoxPcz.Text = Model.pcz;
            checkBox_textBoxPcz.Checked = textBoxPcz.Enabled = Model.pcz != null;
            textBoxPcz.TextChanged += (o, e) => TextBoxPczChanged();
            textBoxPcz.KeyUp       += (o, e) => TextBoxPczChanged();
            checkBox_textBoxPcz.CheckedChanged += (e, o) => {
                labelPczError.Visible = textBoxPcz.Enabled = checkBox_textBoxPcz.Checked;
                if (checkBox_textBoxPcz.Checked) {
                    Model.pcz = textBoxPcz.Text;
                    textBoxPcz.Select();
                } else
                    Model.pcz = null;
            };
            textBoxPcz.Enabled = checkBox_textBoxPcz.Checked = Model.pcz != null;
            ((INotifyPropertyChanged) model).PropertyChanged += (o, e) => {
                // Pushes outside changes into the controls, matched by property name. A name not
                // listed here, or a misspelled one, leaves the controls unchanged.
                if (e.PropertyName == "nazev") {
                    textBoxNazev.Text = Model.nazev;
                    SetValidationResult(Model.ValidateNazev, labelNazevError);
                }
                else if (e.PropertyName == "pozn") {
                    // For optional text fields the check box is not set here directly. Setting
                    // Text raises TextChanged only if the text differs; the changed method then
                    // syncs the check box. For example, pozn set to null empties the box, which
                    // unchecks it and disables the editor.
                    textBoxPozn.Text = Model.pozn;
                    SetValidationResult(Model.ValidatePozn, labelPoznError);
                }
                else if (e.PropertyName == "a") {
                    // Setting Checked runs the check box handler above when the value changes.
                    // That handler shows or hides the link label, and on false it writes null to
                    // Model.a again.
                    checkBox_linkLabelExA.Checked = Model.a != null;
                    if (Model.a != null) linkLabelExA.BindExact(Model.a);
                }
                else if (e.PropertyName == "pracovisteAny") {
                    checkBox_linkLabelExPracovisteAny.Checked = Model.pracovisteAny != null;
                    if (Model.pracovisteAny != null) linkLabelExPracovisteAny.BindExact(Model.pracovisteAny);
                }
                else if (e.PropertyName == "kod_lok") {
                    textBoxKod_lok.Text = Model.kod_lok;
                    SetValidationResult(Model.ValidateKod_lok, labelKod_lokError);
                }
                else if (e.PropertyName == "ico") {
                    textBoxIco.Text = Model.ico;
                    SetValidationResult(Model.ValidateIco, labelIcoError);
                }
                else if (e.PropertyName == "icz") {
                    textBoxIcz.Text = Model.icz;
                    SetValidationResult(Model.ValidateIcz, labelIczError);
                }
                else if (e.PropertyName == "icp") {
                    textBoxIcp.Text = Model.icp;
                    SetValidationResult(Model.ValidateIcp, labelIcpError);
                }
                else if (e.PropertyName == "odb") {
                    textBoxOdb.Text = Model.odb;
                    SetValidationResult(Model.ValidateOdb, labelOdbError);
                }
                else if (e.PropertyName == "nesmluv_p") {
                    textBoxNesmluv_p.Text = Model.nesmluv_p;
                    SetValidationResult(Model.ValidateNesmluv_p, labelNesmluv_pError);
                }
                else if (e.PropertyName == "ns") {
                    textBoxNs.Text = Model.ns;
                    SetValidationResult(Model.ValidateNs, labelNsError);
                }
                else if (e.PropertyName == "oddel") {
                    textBoxOddel.Text = Model.oddel;
                    SetValidationResult(Model.ValidateOddel, labelOddelError);
                }
                else if (e.PropertyName == "pcz") {
                    textBoxPcz.Text = Model.pcz;
                    SetValidationResult(Model.ValidatePcz, labelPczError);
                }
            };
            // Runs once every row's visibility and enabled state is known, so that the layout can
            // reflect which rows are shown.
            VerticalFlowLayout.DoLayout(this);
            // Called last, after all handlers are attached and the layout is done.
            OnBound();
        }

        /// <summary>
        /// Empty text is stored as null, so nazev is either absent or non-empty; validation follows
        /// so the error label reflects the stored value.
        /// </summary>
        public void TextBoxNazevChanged() {
            Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }

        /// <summary>
        /// The model is written first, then the check box. Deleting the last character sets pozn to
        /// null and unchecks the box. Its handler then disables the editor, hides the error label
        /// and sets null again, so the user must recheck the box to type again.
        /// </summary>
        public void TextBoxPoznChanged() {
            Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
            checkBox_textBoxPozn.Checked = Model.pozn != null;
            SetValidationResult(Model.ValidatePozn, labelPoznError);
        }

        public void TextBoxKod_lokChanged() {
            Model.kod_lok = textBoxKod_lok.Text == "" ? null : textBoxKod_lok.Text;
            checkBox_textBoxKod_lok.Checked = Model.kod_lok != null;
            SetValidationResult(Model.ValidateKod_lok, labelKod_lokError);
        }

        public void TextBoxIcoChanged() {
            Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text;
            checkBox_textBoxIco.Checked = Model.ico != null;
            SetValidationResult(Model.ValidateIco, labelIcoError);
        }

        public void TextBoxIczChanged() {
            Model.icz = textBoxIcz.Text == "" ? null : textBoxIcz.Text;
            checkBox_textBoxIcz.Checked = Model.icz != null;
            SetValidationResult(Model.ValidateIcz, labelIczError);
        }

        /// <summary>
        /// Without a check box there is nothing to sync; an empty icp simply becomes null and is
        /// revalidated.
        /// </summary>
        public void TextBoxIcpChanged() {
            Model.icp = textBoxIcp.Text == "" ? null : textBoxIcp.Text;
            SetValidationResult(Model.ValidateIcp, labelIcpError);
        }

        public void TextBoxOdbChanged() {
            Model.odb = textBoxOdb.Text == "" ? null : textBoxOdb.Text;
            SetValidationResult(Model.ValidateOdb, labelOdbError);
        }

        public void TextBoxNesmluv_pChanged() {
            Model.nesmluv_p = textBoxNesmluv_p.Text == "" ? null : textBoxNesmluv_p.Text;
            checkBox_textBoxNesmluv_p.Checked = Model.nesmluv_p != null;
            SetValidationResult(Model.ValidateNesmluv_p, labelNesmluv_pError);
        }

        public void TextBoxNsChanged() {
            Model.ns = textBoxNs.Text == "" ? null : textBoxNs.Text;
            checkBox_textBoxNs.Checked = Model.ns != null;
            SetValidationResult(Model.ValidateNs, labelNsError);
        }

        public void TextBoxOddelChanged() {
            Model.oddel = textBoxOddel.Text == "" ? null : textBoxOddel.Text;
            checkBox_textBoxOddel.Checked = Model.oddel != null;
            SetValidationResult(Model.ValidateOddel, labelOddelError);
        }

        public void TextBoxPczChanged() {
            Model.pcz = textBoxPcz.Text == "" ? null : textBoxPcz.Text;
            checkBox_textBoxPcz.Checked = Model.pcz != null;
            SetValidationResult(Model.ValidatePcz, labelPczError);
        }

        /// <summary>
        /// Lays out a grid with rows 21 pixels apart, starting at y 5 and ending at y 257 for the
        /// thirteenth row. Columns sit at x 5 (width 150), x 156 (width 300) and x 457 (width 150).
        /// The last row ends at 278, and the 5-pixel padding gives the client height of 283. The
        /// error labels start empty and red; text box captions are attached as tooltips via
        /// SetToolTip.
        /// </summary>
        public void InitializeComponent() {
            label_textBoxNazev             = new Label         ();
            textBoxNazev                   = new TextBox       ();
            labelNazevError                = new Label         ();
            checkBox_textBoxPozn           = new CheckBox      ();
            textBoxPozn                    = new TextBox       ();
            labelPoznError                 = new Label         ();
            checkBox_linkLabelExA          = new CheckBox      ();
            linkLabelExA                   = new LinkLabelEx   ();
            labelAError                    = new Label         ();
            checkBox_linkLabelExPracovisteAny = new CheckBox      ();
            linkLabelExPracovisteAny       = new LinkLabelEx   ();
            labelPracovisteAnyError        = new Label         ();
            checkBox_textBoxKod_lok        = new CheckBox      ();
            textBoxKod_lok                 = new TextBox       ();
            labelKod_lokError              = new Label         ();
            checkBox_textBoxIco            = new CheckBox      ();
            textBoxIco                     = new TextBox       ();
            labelIcoError                  = new Label         ();
            checkBox_textBoxIcz            = new CheckBox      ();
            textBoxIcz                     = new TextBox       ();
            labelIczError                  = new Label         ();
            label_textBoxIcp               = new Label         ();
            textBoxIcp                     = new TextBox       ();
            labelIcpError                  = new Label         ();
            label_textBoxOdb               = new Label         ();
            textBoxOdb                     = new TextBox       ();
            labelOdbError                  = new Label         ();
            checkBox_textBoxNesmluv_p      = new CheckBox      ();
            textBoxNesmluv_p               = new TextBox       ();
            labelNesmluv_pError            = new Label         ();
            checkBox_textBoxNs             = new CheckBox      ();
            textBoxNs                      = new TextBox       ();
            labelNsError                   = new Label         ();
            checkBox_textBoxOddel          = new CheckBox      ();
            textBoxOddel                   = new TextBox       ();
            labelOddelError                = new Label         ();
            checkBox_textBoxPcz            = new CheckBox      ();
            textBoxPcz                     = new TextBox       ();
            labelPczError                  = new Label         ();
            SuspendLayout()                                    ;
            Controls.Add(label_textBoxNazev                   );
            Controls.Add(textBoxNazev                         );
            Controls.Add(labelNazevError                      );
            Controls.Add(checkBox_textBoxPozn                 );
            Controls.Add(textBoxPozn                          );
            Controls.Add(labelPoznError                       );
            Controls.Add(checkBox_linkLabelExA                );
            Controls.Add(linkLabelExA                         );
            Controls.Add(labelAError                          );
            Controls.Add(checkBox_linkLabelExPracovisteAny    );
            Controls.Add(linkLabelExPracovisteAny             );
            Controls.Add(labelPracovisteAnyError              );
            Controls.Add(checkBox_textBoxKod_lok              );
            Controls.Add(textBoxKod_lok                       );
            Controls.Add(labelKod_lokError                    );
            Controls.Add(checkBox_textBoxIco                  );
            Controls.Add(textBoxIco                           );
            Controls.Add(labelIcoError                        );
            Controls.Add(checkBox_textBoxIcz                  );
            Controls.Add(textBoxIcz                           );
            Controls.Add(labelIczError                        );
            Controls.Add(label_textBoxIcp                     );
            Controls.Add(textBoxIcp                           );
            Controls.Add(labelIcpError                        );
            Controls.Add(label_textBoxOdb                     );
            Controls.Add(textBoxOdb                           );
            Controls.Add(labelOdbError                        );
            Controls.Add(checkBox_textBoxNesmluv_p            );
            Controls.Add(textBoxNesmluv_p                     );
            Controls.Add(labelNesmluv_pError                  );
            Controls.Add(checkBox_textBoxNs                   );
            Controls.Add(textBoxNs                            );
            Controls.Add(labelNsError                         );
            Controls.Add(checkBox_textBoxOddel                );
            Controls.Add(textBoxOddel                         );
            Controls.Add(labelOddelError                      );
            Controls.Add(checkBox_textBoxPcz                  );
            Controls.Add(textBoxPcz                           );
            Controls.Add(labelPczError                        );
            label_textBoxNazev.Name = "label_textBoxNazev";
            label_textBoxNazev.Location = new Point(5,5);
            label_textBoxNazev.Size     = new Size(150, 21);
            label_textBoxNazev.Text     = "název pracoviště";
            label_textBoxNazev.AutoEllipsis = true;
            label_textBoxNazev.SetToolTip("pokyny: textový řetězec, v němž je: název poskytovatele, klinika, pracoviště, stanice, oddělení… (předává se i v rámci PatSum)");
            label_textBoxNazev.Padding = new Padding(0,0,0,0);
            label_textBoxNazev.Margin = new Padding(0,0,0,0);
            textBoxNazev.Name = "textBoxNazev";
            textBoxNazev.Location = new Point(156, 5);
            textBoxNazev.Size     = new Size(300, 21);
            textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
            textBoxNazev.SetToolTip("pokyny: textový řetězec, v němž je: název poskytovatele, klinika, pracoviště, stanice, oddělení… (předává se i v rámci PatSum)");
            textBoxNazev.Padding = new Padding(0,0,0,0);
            textBoxNazev.Margin = new Padding(0,0,0,0);
            labelNazevError.Name = "labelNazevError";
            labelNazevError.Location = new Point(457, 5);
            labelNazevError.Size     = new Size(150, 21);
            labelNazevError.AutoEllipsis = true;
            labelNazevError.ForeColor = Color.Red;
            labelNazevError.Padding = new Padding(0,0,0,0);
            labelNazevError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
            checkBox_textBoxPozn.Location = new Point(5,26);
            checkBox_textBoxPozn.Size     = new Size(150, 21);
            checkBox_textBoxPozn.Text     = "další údaje, poznámky aj.";
            checkBox_textBoxPozn.AutoEllipsis = true;
            checkBox_textBoxPozn.Padding = new Padding(0,0,0,0);
            checkBox_textBoxPozn.Margin = new Padding(0,0,0,0);
            textBoxPozn.Name = "textBoxPozn";
            textBoxPozn.Location = new Point(156, 26);
            textBoxPozn.Size     = new Size(300, 21);
            textBoxPozn.BorderStyle = BorderStyle.FixedSingle;
            textBoxPozn.Padding = new Padding(0,0,0,0);
            textBoxPozn.Margin = new Padding(0,0,0,0);
            labelPoznError.Name = "labelPoznError";
            labelPoznError.Location = new Point(457, 26);
            labelPoznError.Size     = new Size(150, 21);
            labelPoznError.AutoEllipsis = true;
            labelPoznError.ForeColor = Color.Red;
            labelPoznError.Padding = new Padding(0,0,0,0);
            labelPoznError.Margin = new Padding(0,0,0,0);
            checkBox_linkLabelExA.Name = "checkBox_linkLabelExA";
            checkBox_linkLabelExA.Location = new Point(5,47);
            checkBox_linkLabelExA.Size     = new Size(150, 21);
            checkBox_linkLabelExA.Text     = "adresa pracoviště";
            checkBox_linkLabelExA.AutoEllipsis = true;
            checkBox_linkLabelExA.SetToolTip("pokyny: adresa včetně spojení aj. typ adresy = „A“");
            checkBox_linkLabelExA.Padding = new Padding(0,0,0,0);
            checkBox_linkLabelExA.Margin = new Padding(0,0,0,0);
            linkLabelExA.Name = "linkLabelExA";
            linkLabelExA.Location = new Point(156, 47);
            linkLabelExA.Size     = new Size(300, 21);
            linkLabelExA.Text     = "Zobrazit";
            linkLabelExA.SetToolTip("pokyny: adresa včetně spojení aj. typ adresy = „A“");
            linkLabelExA.Padding = new Padding(0,0,0,0);
            linkLabelExA.Margin = new Padding(0,0,0,0);
            labelAError.Name = "labelAError";
            labelAError.Location = new Point(457, 47);
            labelAError.Size     = new Size(150, 21);
            labelAError.AutoEllipsis = true;
            labelAError.ForeColor = Color.Red;
            labelAError.Padding = new Padding(0,0,0,0);
            labelAError.Margin = new Padding(0,0,0,0);
            checkBox_linkLabelExPracovisteAny.Name = "checkBox_linkLabelExPracovisteAny";
            checkBox_linkLabelExPracovisteAny.Location = new Point(5,68);
            checkBox_linkLabelExPracovisteAny.Size     = new Size(150, 21);
            checkBox_linkLabelExPracovisteAny.Text     = "firemní blok";
            checkBox_linkLabelExPracovisteAny.AutoEllipsis = true;
            checkBox_linkLabelExPracovisteAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            checkBox_linkLabelExPracovisteAny.Padding = new Padding(0,0,0,0);
            checkBox_linkLabelExPracovisteAny.Margin = new Padding(0,0,0,0);
            linkLabelExPracovisteAny.Name = "linkLabelExPracovisteAny";
            linkLabelExPracovisteAny.Location = new Point(156, 68);
            linkLabelExPracovisteAny.Size     = new Size(300, 21);
            linkLabelExPracovisteAny.Text     = "Zobrazit";
            linkLabelExPracovisteAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            linkLabelExPracovisteAny.Padding = new Padding(0,0,0,0);
            linkLabelExPracovisteAny.Margin = new Padding(0,0,0,0);
            labelPracovisteAnyError.Name = "labelPracovisteAnyError";
            labelPracovisteAnyError.Location = new Point(457, 68);
            labelPracovisteAnyError.Size     = new Size(150, 21);
            labelPracovisteAnyError.AutoEllipsis = true;
            labelPracovisteAnyError.ForeColor = Color.Red;
            labelPracovisteAnyError.Padding = new Padding(0,0,0,0);
            labelPracovisteAnyError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxKod_lok.Name = "checkBox_textBoxKod_lok";
            checkBox_textBoxKod_lok.Location = new Point(5,89);
            checkBox_textBoxKod_lok.Size     = new Size(150, 21);
            checkBox_textBoxKod_lok.Text     = "kód pracoviště lokální";
            checkBox_textBoxKod_lok.AutoEllipsis = true;
            checkBox_textBoxKod_lok.SetToolTip("pokyny: zadává se údaj dle domluvy komunikujících stran");
            checkBox_textBoxKod_lok.Padding = new Padding(0,0,0,0);
            checkBox_textBoxKod_lok.Margin = new Padding(0,0,0,0);
            textBoxKod_lok.Name = "textBoxKod_lok";
            textBoxKod_lok.Location = new Point(156, 89);
            textBoxKod_lok.Size     = new Size(300, 21);
            textBoxKod_lok.BorderStyle = BorderStyle.FixedSingle;
            textBoxKod_lok.SetToolTip("pokyny: zadává se údaj dle domluvy komunikujících stran");
            textBoxKod_lok.Padding = new Padding(0,0,0,0);
            textBoxKod_lok.Margin = new Padding(0,0,0,0);
            labelKod_lokError.Name = "labelKod_lokError";
            labelKod_lokError.Location = new Point(457, 89);
            labelKod_lokError.Size     = new Size(150, 21);
            labelKod_lokError.AutoEllipsis = true;
            labelKod_lokError.ForeColor = Color.Red;
            labelKod_lokError.Padding = new Padding(0,0,0,0);
            labelKod_lokError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxIco.Name = "checkBox_textBoxIco";
            checkBox_textBoxIco.Location = new Point(5,110);
            checkBox_textBoxIco.Size     = new Size(150, 21);
            checkBox_textBoxIco.Text     = "IČO identifikace právního subjektu pracoviště";
            checkBox_textBoxIco.AutoEllipsis = true;
            checkBox_textBoxIco.Padding = new Padding(0,0,0,0);
            checkBox_textBoxIco.Margin = new Padding(0,0,0,0);
            textBoxIco.Name = "textBoxIco";
            textBoxIco.Location = new Point(156, 110);
            textBoxIco.Size     = new Size(300, 21);
            textBoxIco.BorderStyle = BorderStyle.FixedSingle;
            textBoxIco.Padding = new Padding(0,0,0,0);
            textBoxIco.Margin = new Padding(0,0,0,0);
            labelIcoError.Name = "labelIcoError";
            labelIcoError.Location = new Point(457, 110);
            labelIcoError.Size     = new Size(150, 21);
            labelIcoError.AutoEllipsis = true;
            labelIcoError.ForeColor = Color.Red;
            labelIcoError.Padding = new Padding(0,0,0,0);
            labelIcoError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxIcz.Name = "checkBox_textBoxIcz";
            checkBox_textBoxIcz.Location = new Point(5,131);
            checkBox_textBoxIcz.Size     = new Size(150, 21);
            checkBox_textBoxIcz.Text     = "IČZ identifikační číslo zdravotnického zařízení";
            checkBox_textBoxIcz.AutoEllipsis = true;
            checkBox_textBoxIcz.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            checkBox_textBoxIcz.Padding = new Padding(0,0,0,0);
            checkBox_textBoxIcz.Margin = new Padding(0,0,0,0);
            textBoxIcz.Name = "textBoxIcz";
            textBoxIcz.Location = new Point(156, 131);
            textBoxIcz.Size     = new Size(300, 21);
            textBoxIcz.BorderStyle = BorderStyle.FixedSingle;
            textBoxIcz.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            textBoxIcz.Padding = new Padding(0,0,0,0);
            textBoxIcz.Margin = new Padding(0,0,0,0);
            labelIczError.Name = "labelIczError";
            labelIczError.Location = new Point(457, 131);
            labelIczError.Size     = new Size(150, 21);
            labelIczError.AutoEllipsis = true;
            labelIczError.ForeColor = Color.Red;
            labelIczError.Padding = new Padding(0,0,0,0);
            labelIczError.Margin = new Padding(0,0,0,0);
            label_textBoxIcp.Name = "label_textBoxIcp";
            label_textBoxIcp.Location = new Point(5,152);
            label_textBoxIcp.Size     = new Size(150, 21);
            label_textBoxIcp.Text     = "IČP identifikační číslo pracoviště";
            label_textBoxIcp.AutoEllipsis = true;
            label_textBoxIcp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            label_textBoxIcp.Padding = new Padding(0,0,0,0);
            label_textBoxIcp.Margin = new Padding(0,0,0,0);
            textBoxIcp.Name = "textBoxIcp";
            textBoxIcp.Location = new Point(156, 152);
            textBoxIcp.Size     = new Size(300, 21);
            textBoxIcp.BorderStyle = BorderStyle.FixedSingle;
            textBoxIcp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            textBoxIcp.Padding = new Padding(0,0,0,0);
            textBoxIcp.Margin = new Padding(0,0,0,0);
            labelIcpError.Name = "labelIcpError";
            labelIcpError.Location = new Point(457, 152);
            labelIcpError.Size     = new Size(150, 21);
            labelIcpError.AutoEllipsis = true;
            labelIcpError.ForeColor = Color.Red;
            labelIcpError.Padding = new Padding(0,0,0,0);
            labelIcpError.Margin = new Padding(0,0,0,0);
            label_textBoxOdb.Name = "label_textBoxOdb";
            label_textBoxOdb.Location = new Point(5,173);
            label_textBoxOdb.Size     = new Size(150, 21);
            label_textBoxOdb.Text     = "odbornost pracoviště";
            label_textBoxOdb.AutoEllipsis = true;
            label_textBoxOdb.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            label_textBoxOdb.Padding = new Padding(0,0,0,0);
            label_textBoxOdb.Margin = new Padding(0,0,0,0);
            textBoxOdb.Name = "textBoxOdb";
            textBoxOdb.Location = new Point(156, 173);
            textBoxOdb.Size     = new Size(300, 21);
            textBoxOdb.BorderStyle = BorderStyle.FixedSingle;
            textBoxOdb.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            textBoxOdb.Padding = new Padding(0,0,0,0);
            textBoxOdb.Margin = new Padding(0,0,0,0);
            labelOdbError.Name = "labelOdbError";
            labelOdbError.Location = new Point(457, 173);
            labelOdbError.Size     = new Size(150, 21);
            labelOdbError.AutoEllipsis = true;
            labelOdbError.ForeColor = Color.Red;
            labelOdbError.Padding = new Padding(0,0,0,0);
            labelOdbError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxNesmluv_p.Name = "checkBox_textBoxNesmluv_p";
            checkBox_textBoxNesmluv_p.Location = new Point(5,194);
            checkBox_textBoxNesmluv_p.Size     = new Size(150, 21);
            checkBox_textBoxNesmluv_p.Text     = "nesmluvní poskytovatel";
            checkBox_textBoxNesmluv_p.AutoEllipsis = true;
            checkBox_textBoxNesmluv_p.SetToolTip("pokyny: N = nejedná se o nesmluvního poskytovatele, musí být icp a odb vyplněno reálnými daty! A = jedná se o nesmluvního poskytovatele, do icp a odb se vloží výplňové znaky (00..). Pokud není atribut nesmluv_p uveden, považuje se za „N“.");
            checkBox_textBoxNesmluv_p.Padding = new Padding(0,0,0,0);
            checkBox_textBoxNesmluv_p.Margin = new Padding(0,0,0,0);
            textBoxNesmluv_p.Name = "textBoxNesmluv_p";
            textBoxNesmluv_p.Location = new Point(156, 194);
            textBoxNesmluv_p.Size     = new Size(300, 21);
            textBoxNesmluv_p.BorderStyle = BorderStyle.FixedSingle;
            textBoxNesmluv_p.SetToolTip("pokyny: N = nejedná se o nesmluvního poskytovatele, musí být icp a odb vyplněno reálnými daty! A = jedná se o nesmluvního poskytovatele, do icp a odb se vloží výplňové znaky (00..). Pokud není atribut nesmluv_p uveden, považuje se za „N“.");
            textBoxNesmluv_p.Padding = new Padding(0,0,0,0);
            textBoxNesmluv_p.Margin = new Padding(0,0,0,0);
            labelNesmluv_pError.Name = "labelNesmluv_pError";
            labelNesmluv_pError.Location = new Point(457, 194);
            labelNesmluv_pError.Size     = new Size(150, 21);
            labelNesmluv_pError.AutoEllipsis = true;
            labelNesmluv_pError.ForeColor = Color.Red;
            labelNesmluv_pError.Padding = new Padding(0,0,0,0);
            labelNesmluv_pError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxNs.Name = "checkBox_textBoxNs";
            checkBox_textBoxNs.Location = new Point(5,215);
            checkBox_textBoxNs.Size     = new Size(150, 21);
            checkBox_textBoxNs.Text     = "nákladové středisko";
            checkBox_textBoxNs.AutoEllipsis = true;
            checkBox_textBoxNs.SetToolTip("pokyny: 1. variabilní symbol");
            checkBox_textBoxNs.Padding = new Padding(0,0,0,0);
            checkBox_textBoxNs.Margin = new Padding(0,0,0,0);
            textBoxNs.Name = "textBoxNs";
            textBoxNs.Location = new Point(156, 215);
            textBoxNs.Size     = new Size(300, 21);
            textBoxNs.BorderStyle = BorderStyle.FixedSingle;
            textBoxNs.SetToolTip("pokyny: 1. variabilní symbol");
            textBoxNs.Padding = new Padding(0,0,0,0);
            textBoxNs.Margin = new Padding(0,0,0,0);
            labelNsError.Name = "labelNsError";
            labelNsError.Location = new Point(457, 215);
            labelNsError.Size     = new Size(150, 21);
            labelNsError.AutoEllipsis = true;
            labelNsError.ForeColor = Color.Red;
            labelNsError.Padding = new Padding(0,0,0,0);
            labelNsError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxOddel.Name = "checkBox_textBoxOddel";
            checkBox_textBoxOddel.Location = new Point(5,236);
            checkBox_textBoxOddel.Size     = new Size(150, 21);
            checkBox_textBoxOddel.Text     = "oddělení";
            checkBox_textBoxOddel.AutoEllipsis = true;
            checkBox_textBoxOddel.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            checkBox_textBoxOddel.Padding = new Padding(0,0,0,0);
            checkBox_textBoxOddel.Margin = new Padding(0,0,0,0);
            textBoxOddel.Name = "textBoxOddel";
            textBoxOddel.Location = new Point(156, 236);
            textBoxOddel.Size     = new Size(300, 21);
            textBoxOddel.BorderStyle = BorderStyle.FixedSingle;
            textBoxOddel.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            textBoxOddel.Padding = new Padding(0,0,0,0);
            textBoxOddel.Margin = new Padding(0,0,0,0);
            labelOddelError.Name = "labelOddelError";
            labelOddelError.Location = new Point(457, 236);
            labelOddelError.Size     = new Size(150, 21);
            labelOddelError.AutoEllipsis = true;
            labelOddelError.ForeColor = Color.Red;
            labelOddelError.Padding = new Padding(0,0,0,0);
            labelOddelError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxPcz.Name = "checkBox_textBoxPcz";
            checkBox_textBoxPcz.Location = new Point(5,257);
            checkBox_textBoxPcz.Size     = new Size(150, 21);
            checkBox_textBoxPcz.Text     = "pořadové číslo zařízení";
            checkBox_textBoxPcz.AutoEllipsis = true;
            checkBox_textBoxPcz.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            checkBox_textBoxPcz.Padding = new Padding(0,0,0,0);
            checkBox_textBoxPcz.Margin = new Padding(0,0,0,0);
            textBoxPcz.Name = "textBoxPcz";
            textBoxPcz.Location = new Point(156, 257);
            textBoxPcz.Size     = new Size(300, 21);
            textBoxPcz.BorderStyle = BorderStyle.FixedSingle;
            textBoxPcz.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm#spok01\">01</a>");
            textBoxPcz.Padding = new Padding(0,0,0,0);
            textBoxPcz.Margin = new Padding(0,0,0,0);
            labelPczError.Name = "labelPczError";
            labelPczError.Location = new Point(457, 257);
            labelPczError.Size     = new Size(150, 21);
            labelPczError.AutoEllipsis = true;
            labelPczError.ForeColor = Color.Red;
            labelPczError.Padding = new Padding(0,0,0,0);
            labelPczError.Margin = new Padding(0,0,0,0);
            AutoScaleDimensions               = new SizeF(6, 13)  ;
            AutoScaleMode                     = AutoScaleMode.Font;
            Padding                           = new Padding(5,5,5,5)  ;
            Margin                            = new Padding(0,0,0,0)  ;
            ClientSize                        = new Size(610, 283);
            Name                              = "userControlPracovisteType";
            Text                              = "userControlPracovisteType";
            ResumeLayout(false)                                  ;
        }

        /// <summary>
        /// Joins the string form of each control with ", ". string.Concat turns a null reference
        /// into "", and the Where filter drops those, so unset fields leave no empty entries.
        /// </summary>
        public override string ToString() => LinqUtil.Join(new[] {string.Concat(components), string.Concat(label_textBoxNazev), string.Concat(textBoxNazev), string.Concat(labelNazevError), string.Concat(checkBox_textBoxPozn), string.Concat(textBoxPozn), string.Concat(labelPoznError), string.Concat(checkBox_linkLabelExA), string.Concat(linkLabelExA), string.Concat(labelAError), string.Concat(checkBox_linkLabelExPracovisteAny), string.Concat(linkLabelExPracovisteAny), string.Concat(labelPracovisteAnyError), string.Concat(checkBox_textBoxKod_lok), string.Concat(textBoxKod_lok), string.Concat(labelKod_lokError), string.Concat(checkBox_textBoxIco), string.Concat(textBoxIco), string.Concat(labelIcoError), string.Concat(checkBox_textBoxIcz), string.Concat(textBoxIcz), string.Concat(labelIczError), string.Concat(label_textBoxIcp), string.Concat(textBoxIcp), string.Concat(labelIcpError), string.Concat(label_textBoxOdb), string.Concat(textBoxOdb), string.Concat(labelOdbError), string.Concat(checkBox_textBoxNesmluv_p), string.Concat(textBoxNesmluv_p), string.Concat(labelNesmluv_pError), string.Concat(checkBox_textBoxNs), string.Concat(textBoxNs), string.Concat(labelNsError), string.Concat(checkBox_textBoxOddel), string.Concat(textBoxOddel), string.Concat(labelOddelError), string.Concat(checkBox_textBoxPcz), string.Concat(textBoxPcz), string.Concat(labelPczError)}.Where(o => o != ""), ", ");
    }
}
