/*
 * Shows one nrn_apgarType record as seven rows, each made of a check box, an input box and a red
 * error label, and keeps the rows and the record in step in both directions. The constructor
 * builds the rows through InitializeComponent. Bind or BindExact then fills the rows from the
 * record, attaches the control handlers and subscribes to the record's PropertyChanged. Edits flow
 * from a box into the record through the per-field Changed methods, which also tick or untick the
 * row, and unticking a row sets its field to null. Changes made to the record elsewhere flow back
 * into the boxes through the PropertyChanged handler, and both directions refresh that row's error
 * label.
 */
namespace Dasta4
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Numerics;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;

    ///<summary>
    ///<para xml:lang="cs">Ovládací prvek pro "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType".</para>
    ///<para xml:lang="en">Control for "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType"</para>
    ///</summary>
    public class UserControlNrn_apgarType : UserControlBaseWithCtx<Ctx>
    {
        ///<summary>
        ///<para xml:lang="cs">Proměnné potřebné pro běh Ovládaího prvku.</para>
        ///<para xml:lang="en">Variables for control operation.</para>
        ///</summary>
        public System.ComponentModel.IContainer components;

        ///<summary>
        ///<para xml:lang="cs">Prvek "minuta" > "minuta".</para>
        ///<para xml:lang="en">Element "minuta" > "minuta".</para>
        ///</summary>
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxMinuta;
        ///<summary>
        ///<para xml:lang="cs">Prvek "minuta" > "minuta".</para>
        ///<para xml:lang="en">Element "minuta" > "minuta".</para>
        ///</summary>
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxMinuta;
        ///<summary>
        ///<para xml:lang="cs">Prvek "minuta" > "minuta".</para>
        ///<para xml:lang="en">Element "minuta" > "minuta".</para>
        ///</summary>
        public System.Windows.Forms.Label labelMinutaError;
        ///<summary>
        ///<para xml:lang="cs">Prvek "akce".</para>
        ///<para xml:lang="en">Element "akce".</para>
        ///</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxAkce;
        ///<summary>
        ///<para xml:lang="cs">Prvek "akce".</para>
        ///<para xml:lang="en">Element "akce".</para>
        ///</summary>
        public System.Windows.Forms.TextBox textBoxAkce;
        ///<summary>
        ///<para xml:lang="cs">Prvek "akce".</para>
        ///<para xml:lang="en">Element "akce".</para>
        ///</summary>
        public System.Windows.Forms.Label labelAkceError;
        ///<summary>
        ///<para xml:lang="cs">Prvek "dech".</para>
        ///<para xml:lang="en">Element "dech".</para>
        ///</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxDech;
        ///<summary>
        ///<para xml:lang="cs">Prvek "dech".</para>
        ///<para xml:lang="en">Element "dech".</para>
        ///</summary>
        public System.Windows.Forms.TextBox textBoxDech;
        ///<summary>
        ///<para xml:lang="cs">Prvek "dech".</para>
        ///<para xml:lang="en">Element "dech".</para>
        ///</summary>
        public System.Windows.Forms.Label labelDechError;
        ///<summary>
        ///<para xml:lang="cs">Prvek "tonus".</para>
        ///<para xml:lang="en">Element "tonus".</para>
        ///</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxTonus;
        ///<summary>
        ///<para xml:lang="cs">Prvek "tonus".</para>
        ///<para xml:lang="en">Element "tonus".</para>
        ///</summary>
        public System.Windows.Forms.TextBox textBoxTonus;
        ///<summary>
        ///<para xml:lang="cs">Prvek "tonus".</para>
        ///<para xml:lang="en">Element "tonus".</para>
        ///</summary>
        public System.Windows.Forms.Label labelTonusError;
        ///<summary>
        ///<para xml:lang="cs">Prvek "reflex".</para>
        ///<para xml:lang="en">Element "reflex".</para>
        ///</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxReflex;
        ///<summary>
        ///<para xml:lang="cs">Prvek "reflex".</para>
        ///<para xml:lang="en">Element "reflex".</para>
        ///</summary>
        public System.Windows.Forms.TextBox textBoxReflex;
        ///<summary>
        ///<para xml:lang="cs">Prvek "reflex".</para>
        ///<para xml:lang="en">Element "reflex".</para>
        ///</summary>
        public System.Windows.Forms.Label labelReflexError;
        ///<summary>
        ///<para xml:lang="cs">Prvek "barva".</para>
        ///<para xml:lang="en">Element "barva".</para>
        ///</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxBarva;
        ///<summary>
        ///<para xml:lang="cs">Prvek "barva".</para>
        ///<para xml:lang="en">Element "barva".</para>
        ///</summary>
        public System.Windows.Forms.TextBox textBoxBarva;
        ///<summary>
        ///<para xml:lang="cs">Prvek "barva".</para>
        ///<para xml:lang="en">Element "barva".</para>
        ///</summary>
        public System.Windows.Forms.Label labelBarvaError;
        ///<summary>
        ///<para xml:lang="cs">Prvek "celkem" > "celkem".</para>
        ///<para xml:lang="en">Element "celkem" > "celkem".</para>
        ///</summary>
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxCelkem;
        ///<summary>
        ///<para xml:lang="cs">Prvek "celkem" > "celkem".</para>
        ///<para xml:lang="en">Element "celkem" > "celkem".</para>
        ///</summary>
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxCelkem;
        ///<summary>
        ///<para xml:lang="cs">Prvek "celkem" > "celkem".</para>
        ///<para xml:lang="en">Element "celkem" > "celkem".</para>
        ///</summary>
        public System.Windows.Forms.Label labelCelkemError;


        ///<summary>
        ///<para xml:lang="cs">Inicializuj element pro "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType".</para>
        ///<para xml:lang="en">Initialize element for "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType"</para>
        ///</summary>
        public UserControlNrn_apgarType()
        {
            // Creates and places all row controls, which must exist before BindExact reads and
            // writes them; Model stays null until the first bind.
            InitializeComponent();

        }

        /// <summary>
        /// Backing field for Model; it is null until the first BindExact and is replaced whenever a
        /// different instance is bound.
        /// </summary>
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType model;
        ///<summary>
        ///<para xml:lang="cs">Definice datového modelu pro "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType".</para>
        ///<para xml:lang="en">Data model for "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType"</para>
        ///</summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType Model { get { return model; } set { model = value; } }

        ///<summary>
        ///<para xml:lang="cs">Uvazuj že model je IValidatable.</para>
        ///<para xml:lang="en">Assume Model as Ivalidatable</para>
        ///</summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }

        /// <summary>
        /// Holds whatever is assigned through Profile; nothing in this class reads it.
        /// </summary>
        private ValidationProfile profile;
        ///<summary>
        ///<para xml:lang="cs">Profil použtý pro validaci modelu.</para>
        ///<para xml:lang="en">Profile for model validation.</para>
        ///</summary>
        public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

        ///<summary>
        ///<para xml:lang="cs">Naváže model urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType na "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType".</para>
        ///<para xml:lang="en">Bind urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType model to "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType"</para>
        ///</summary>
        public override void Bind( obvaRel.Xsd.IValidatable model )
        {
            // The cast throws InvalidCastException for any IValidatable that is not an
            // nrn_apgarType; a null passes the cast and goes on to BindExact.
            BindExact( (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType)model );
        }

        ///<summary>
        ///<para xml:lang="cs">Naváže model urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType na "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType".</para>
        ///<para xml:lang="en">Bind urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType model to "urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType"</para>
        ///</summary>
        public void BindExact( urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType model )
        {
            // This is a reference comparison, so binding the same instance again returns before
            // any handler is attached and adds no second set of subscriptions. Binding null while
            // nothing is bound also returns here, because both sides are null.
            if (Model == model) // optimization
                return;
            // Stored first, because every step below and every handler reads the record through
            // Model rather than through the parameter.
            Model = model;

            // ovládací prvek pro "minuta" > "minuta"
            // Minuta výpočtu skóre (1., 5. nebo 10. minuta)
            SetValidationResult(Model.ValidateMinuta, labelMinutaError);
            // A null minuta leaves the box's current contents as they are; only the tick and the
            // enabled state show that the value is missing.
            if (Model.minuta.HasValue)
                nullableBigIntegerTextBoxMinuta.Value = Model.minuta.Value;
            // Runs before the CheckedChanged handler is attached, so setting the tick here does
            // not copy the box value back into the record.
            checkBox_nullableBigIntegerTextBoxMinuta.Checked = (nullableBigIntegerTextBoxMinuta.Enabled = Model.minuta.HasValue);
            // TextChanged and KeyUp both call the same method, so one keystroke can run it twice;
            // the second run writes the same values again.
            nullableBigIntegerTextBoxMinuta.TextChanged += (o, e) => NullableBigIntegerTextBoxMinutaChanged();
            nullableBigIntegerTextBoxMinuta.KeyUp += (o, e) => NullableBigIntegerTextBoxMinutaChanged();
            // Ticking or unticking the row is what gives the field a value or sets it to null; the
            // error label is visible only while the row is ticked.
            checkBox_nullableBigIntegerTextBoxMinuta.CheckedChanged += (e, o) =>
            {
                labelMinutaError.Visible = nullableBigIntegerTextBoxMinuta.Enabled = checkBox_nullableBigIntegerTextBoxMinuta.Checked;
                if (checkBox_nullableBigIntegerTextBoxMinuta.Checked)
                {
                    // When the row is ticked, the box value is copied into the record, and that
                    // value may itself be null.
                    Model.minuta = nullableBigIntegerTextBoxMinuta.Value;
                    // Moves focus into the box so the user can type the value straight away.
                    nullableBigIntegerTextBoxMinuta.Select();
                }
                else
                    Model.minuta = null;
            };
            // Gives Checked the value it already has, so Checked does not change and the newly
            // attached CheckedChanged handler does not run.
            nullableBigIntegerTextBoxMinuta.Enabled = (checkBox_nullableBigIntegerTextBoxMinuta.Checked = Model.minuta.HasValue);

            // ovládací prvek pro "akce"
            // Akce
            SetValidationResult(Model.ValidateAkce, labelAkceError);
            // Filled before TextChanged is subscribed, so loading the record does not call
            // TextBoxAkceChanged and write the text straight back.
            textBoxAkce.Text = Model.akce;
            // Any non-null akce ticks the row, including an empty string; null unticks the row and
            // disables the box.
            textBoxAkce.Enabled = (checkBox_textBoxAkce.Checked = (Model.akce != null));
            textBoxAkce.TextChanged += (o, e) => TextBoxAkceChanged();
            textBoxAkce.KeyUp += (o, e) => TextBoxAkceChanged();
            // Unlike TextBoxAkceChanged, the ticked branch stores the box text unchanged, so
            // ticking a row whose box is empty sets akce to an empty string, not null.
            checkBox_textBoxAkce.CheckedChanged += (e, o) =>
            {
                labelAkceError.Visible = textBoxAkce.Enabled = checkBox_textBoxAkce.Checked;
                if (checkBox_textBoxAkce.Checked)
                {
                    Model.akce = textBoxAkce.Text;
                    textBoxAkce.Select();
                }
                else
                    Model.akce = null;
            };
            // Repeats the tick state set above; because Checked keeps its value, no CheckedChanged
            // fires.
            textBoxAkce.Enabled = (checkBox_textBoxAkce.Checked = (Model.akce != null));

            // ovládací prvek pro "dech"
            // Dech
            SetValidationResult(Model.ValidateDech, labelDechError);
            // Follows the same order as akce: the text is filled before the handlers are attached,
            // so the load does not echo back into the record.
            textBoxDech.Text = Model.dech;
            textBoxDech.Enabled = (checkBox_textBoxDech.Checked = (Model.dech != null));
            textBoxDech.TextChanged += (o, e) => TextBoxDechChanged();
            textBoxDech.KeyUp += (o, e) => TextBoxDechChanged();
            checkBox_textBoxDech.CheckedChanged += (e, o) =>
            {
                labelDechError.Visible = textBoxDech.Enabled = checkBox_textBoxDech.Checked;
                if (checkBox_textBoxDech.Checked)
                {
                    Model.dech = textBoxDech.Text;
                    textBoxDech.Select();
                }
                else
                    Model.dech = null;
            };
            textBoxDech.Enabled = (checkBox_textBoxDech.Checked = (Model.dech != null));

            // ovládací prvek pro "tonus"
            // Tonus
            SetValidationResult(Model.ValidateTonus, labelTonusError);
            // Same order as the rows above: the text is loaded first, then the handlers are
            // attached.
            textBoxTonus.Text = Model.tonus;
            textBoxTonus.Enabled = (checkBox_textBoxTonus.Checked = (Model.tonus != null));
            textBoxTonus.TextChanged += (o, e) => TextBoxTonusChanged();
            textBoxTonus.KeyUp += (o, e) => TextBoxTonusChanged();
            checkBox_textBoxTonus.CheckedChanged += (e, o) =>
            {
                labelTonusError.Visible = textBoxTonus.Enabled = checkBox_textBoxTonus.Checked;
                if (checkBox_textBoxTonus.Checked)
                {
                    Model.tonus = textBoxTonus.Text;
                    textBoxTonus.Select();
                }
                else
                    Model.tonus = null;
            };
            textBoxTonus.Enabled = (checkBox_textBoxTonus.Checked = (Model.tonus != null));

            // ovládací prvek pro "reflex"
            // Reflex
            SetValidationResult(Model.ValidateReflex, labelReflexError);
            // Same pattern as the other text rows; the text goes in before TextChanged is
            // subscribed.
            textBoxReflex.Text = Model.reflex;
            textBoxReflex.Enabled = (checkBox_textBoxReflex.Checked = (Model.reflex != null));
            textBoxReflex.TextChanged += (o, e) => TextBoxReflexChanged();
            textBoxReflex.KeyUp += (o, e) => TextBoxReflexChanged();
            checkBox_textBoxReflex.CheckedChanged += (e, o) =>
            {
                labelReflexError.Visible = textBoxReflex.Enabled = checkBox_textBoxReflex.Checked;
                if (checkBox_textBoxReflex.Checked)
                {
                    Model.reflex = textBoxReflex.Text;
                    textBoxReflex.Select();
                }
                else
                    Model.reflex = null;
            };
            textBoxReflex.Enabled = (checkBox_textBoxReflex.Checked = (Model.reflex != null));

            // ovládací prvek pro "barva"
            // Barva
            SetValidationResult(Model.ValidateBarva, labelBarvaError);
            // Same pattern as the other text rows; the text goes in before TextChanged is
            // subscribed.
            textBoxBarva.Text = Model.barva;
            textBoxBarva.Enabled = (checkBox_textBoxBarva.Checked = (Model.barva != null));
            textBoxBarva.TextChanged += (o, e) => TextBoxBarvaChanged();
            textBoxBarva.KeyUp += (o, e) => TextBoxBarvaChanged();
            checkBox_textBoxBarva.CheckedChanged += (e, o) =>
            {
                labelBarvaError.Visible = textBoxBarva.Enabled = checkBox_textBoxBarva.Checked;
                if (checkBox_textBoxBarva.Checked)
                {
                    Model.barva = textBoxBarva.Text;
                    textBoxBarva.Select();
                }
                else
                    Model.barva = null;
            };
            textBoxBarva.Enabled = (checkBox_textBoxBarva.Checked = (Model.barva != null));

            // ovládací prvek pro "celkem" > "celkem"
            // Součet skóre
            SetValidationResult(Model.ValidateCelkem, labelCelkemError);
            // As with minuta, a null celkem leaves the box text as it was.
            if (Model.celkem.HasValue)
                nullableBigIntegerTextBoxCelkem.Value = Model.celkem.Value;
            checkBox_nullableBigIntegerTextBoxCelkem.Checked = (nullableBigIntegerTextBoxCelkem.Enabled = Model.celkem.HasValue);
            nullableBigIntegerTextBoxCelkem.TextChanged += (o, e) => NullableBigIntegerTextBoxCelkemChanged();
            nullableBigIntegerTextBoxCelkem.KeyUp += (o, e) => NullableBigIntegerTextBoxCelkemChanged();
            checkBox_nullableBigIntegerTextBoxCelkem.CheckedChanged += (e, o) =>
            {
                labelCelkemError.Visible = nullableBigIntegerTextBoxCelkem.Enabled = checkBox_nullableBigIntegerTextBoxCelkem.Checked;
                if (checkBox_nullableBigIntegerTextBoxCelkem.Checked)
                {
                    Model.celkem = nullableBigIntegerTextBoxCelkem.Value;
                    nullableBigIntegerTextBoxCelkem.Select();
                }
                else
                    Model.celkem = null;
            };
            // Re-applies the tick state after the handler is in place; as in the other rows, no
            // event fires because the value does not change.
            nullableBigIntegerTextBoxCelkem.Enabled = (checkBox_nullableBigIntegerTextBoxCelkem.Checked = Model.celkem.HasValue);

            ( (INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                // Chooses a branch by property name and ignores any name not in this chain. Each
                // branch copies the record's value into its box and refreshes that row's error
                // label, so changes made to the record from outside appear in the form.
                if (e.PropertyName == "minuta")
                {
                    // Unlike the initial load, a null minuta is written into the box here as well.
                    nullableBigIntegerTextBoxMinuta.Value = Model.minuta;
                    SetValidationResult(Model.ValidateMinuta, labelMinutaError);
                }
                else
                    if (e.PropertyName == "akce")
                    {
                        // Setting Text raises TextChanged when the text differs, which runs
                        // TextBoxAkceChanged and updates the record and the tick. A null akce
                        // becomes an empty box, which that method maps back to null.
                        textBoxAkce.Text = Model.akce;
                        SetValidationResult(Model.ValidateAkce, labelAkceError);
                    }
                    else
                        if (e.PropertyName == "dech")
                        {
                            // Same round trip as akce: a changed text re-enters
                            // TextBoxDechChanged.
                            textBoxDech.Text = Model.dech;
                            SetValidationResult(Model.ValidateDech, labelDechError);
                        }
                        else
                            if (e.PropertyName == "tonus")
                            {
                                textBoxTonus.Text = Model.tonus;
                                SetValidationResult(Model.ValidateTonus, labelTonusError);
                            }
                            else
                                if (e.PropertyName == "reflex")
                                {
                                    textBoxReflex.Text = Model.reflex;
                                    SetValidationResult(Model.ValidateReflex, labelReflexError);
                                }
                                else
                                    if (e.PropertyName == "barva")
                                    {
                                        textBoxBarva.Text = Model.barva;
                                        SetValidationResult(Model.ValidateBarva, labelBarvaError);
                                    }
                                    else
                                        if (e.PropertyName == "celkem")
                                        {
                                            // Like minuta, a null celkem is passed to the box
                                            // instead of being skipped.
                                            nullableBigIntegerTextBoxCelkem.Value = Model.celkem;
                                            SetValidationResult(Model.ValidateCelkem, labelCelkemError);
                                        }
            };
            // Lays the form out once every row is filled; OnBound is called after that.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        ///<summary>
        ///<para xml:lang="cs">Metoda je zkreslena na Changed, aby reagovala na textové pole místo ztráty fokusu.</para>
        ///<para xml:lang="en">The method is abused to react to TextChanged rather then to focus lost.</para>
        ///</summary>
        public void NullableBigIntegerTextBoxMinutaChanged()
        {
            // ovládací prvek pro "minuta" > "minuta"
            // Minuta výpočtu skóre (1., 5. nebo 10. minuta)
            Model.minuta = nullableBigIntegerTextBoxMinuta.Value;
            // The tick follows the box value: a null Value unticks the row, and the CheckedChanged
            // handler then disables the box, hides the error label and sets minuta to null again.
            checkBox_nullableBigIntegerTextBoxMinuta.Checked = (Model.minuta != null);
            // Validation runs after the record is updated, so the label reflects the new value.
            SetValidationResult(Model.ValidateMinuta, labelMinutaError);
        }

        ///<summary>
        ///<para xml:lang="cs">Metoda je zkreslena na Changed, aby reagovala na textové pole místo ztráty fokusu.</para>
        ///<para xml:lang="en">The method is abused to react to TextChanged rather then to focus lost.</para>
        ///</summary>
        public void TextBoxAkceChanged()
        {
            // ovládací prvek pro "akce"
            // Akce
            Model.akce = textBoxAkce.Text == "" ? null : textBoxAkce.Text;
            // Empty text was mapped to null above, so clearing the box unticks the row. Example:
            // the user deletes the last letter, Text becomes "", akce becomes null and Checked
            // turns false. The CheckedChanged handler then disables the box, hides the label and
            // sets akce to null once more.
            checkBox_textBoxAkce.Checked = (Model.akce != null);
            // Runs after the record is updated, so the label shows the result for the value just
            // typed.
            SetValidationResult(Model.ValidateAkce, labelAkceError);
        }

        ///<summary>
        ///<para xml:lang="cs">Metoda je zkreslena na Changed, aby reagovala na textové pole místo ztráty fokusu.</para>
        ///<para xml:lang="en">The method is abused to react to TextChanged rather then to focus lost.</para>
        ///</summary>
        public void TextBoxDechChanged()
        {
            // ovládací prvek pro "dech"
            // Dech
            Model.dech = textBoxDech.Text == "" ? null : textBoxDech.Text;
            // Same rule as akce: an empty box means a null dech and an unticked row.
            checkBox_textBoxDech.Checked = (Model.dech != null);
            SetValidationResult(Model.ValidateDech, labelDechError);
        }

        ///<summary>
        ///<para xml:lang="cs">Metoda je zkreslena na Changed, aby reagovala na textové pole místo ztráty fokusu.</para>
        ///<para xml:lang="en">The method is abused to react to TextChanged rather then to focus lost.</para>
        ///</summary>
        public void TextBoxTonusChanged()
        {
            // ovládací prvek pro "tonus"
            // Tonus
            Model.tonus = textBoxTonus.Text == "" ? null : textBoxTonus.Text;
            // Same rule as akce: an empty box means a null tonus and an unticked row.
            checkBox_textBoxTonus.Checked = (Model.tonus != null);
            SetValidationResult(Model.ValidateTonus, labelTonusError);
        }

        ///<summary>
        ///<para xml:lang="cs">Metoda je zkreslena na Changed, aby reagovala na textové pole místo ztráty fokusu.</para>
        ///<para xml:lang="en">The method is abused to react to TextChanged rather then to focus lost.</para>
        ///</summary>
        public void TextBoxReflexChanged()
        {
            // ovládací prvek pro "reflex"
            // Reflex
            Model.reflex = textBoxReflex.Text == "" ? null : textBoxReflex.Text;
            // Same rule as akce: an empty box means a null reflex and an unticked row.
            checkBox_textBoxReflex.Checked = (Model.reflex != null);
            SetValidationResult(Model.ValidateReflex, labelReflexError);
        }

        ///<summary>
        ///<para xml:lang="cs">Metoda je zkreslena na Changed, aby reagovala na textové pole místo ztráty fokusu.</para>
        ///<para xml:lang="en">The method is abused to react to TextChanged rather then to focus lost.</para>
        ///</summary>
        public void TextBoxBarvaChanged()
        {
            // ovládací prvek pro "barva"
            // Barva
            Model.barva = textBoxBarva.Text == "" ? null : textBoxBarva.Text;
            // Same rule as akce: an empty box means a null barva and an unticked row.
            checkBox_textBoxBarva.Checked = (Model.barva != null);
            SetValidationResult(Model.ValidateBarva, labelBarvaError);
        }

        ///<summary>
        ///<para xml:lang="cs">Metoda je zkreslena na Changed, aby reagovala na textové pole místo ztráty fokusu.</para>
        ///<para xml:lang="en">The method is abused to react to TextChanged rather then to focus lost.</para>
        ///</summary>
        public void NullableBigIntegerTextBoxCelkemChanged()
        {
            // ovládací prvek pro "celkem" > "celkem"
            // Součet skóre
            Model.celkem = nullableBigIntegerTextBoxCelkem.Value;
            // As for minuta, the row stays ticked exactly while the box yields a non-null value.
            checkBox_nullableBigIntegerTextBoxCelkem.Checked = (Model.celkem != null);
            // Refreshes the error label only after celkem in the record has been updated.
            SetValidationResult(Model.ValidateCelkem, labelCelkemError);
        }

        #region inicializace prvků
        /// <summary>
        /// Builds the seven rows between SuspendLayout and ResumeLayout(false), adding each row's
        /// check box, input box and error label, then placing them on a fixed grid. Rows are 21
        /// pixels high and start at y = 5, 26, 47, 68, 89, 110 and 131. The columns start at x = 5,
        /// 156 and 457 with widths of 150, 300 and 150, so the label ends at 607. The last row ends
        /// at 152, and the 5-pixel padding brings the client size to 610 by 157.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_nullableBigIntegerTextBoxMinuta = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxMinuta = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelMinutaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAkce = new System.Windows.Forms.CheckBox();
            this.textBoxAkce = new System.Windows.Forms.TextBox();
            this.labelAkceError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDech = new System.Windows.Forms.CheckBox();
            this.textBoxDech = new System.Windows.Forms.TextBox();
            this.labelDechError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTonus = new System.Windows.Forms.CheckBox();
            this.textBoxTonus = new System.Windows.Forms.TextBox();
            this.labelTonusError = new System.Windows.Forms.Label();
            this.checkBox_textBoxReflex = new System.Windows.Forms.CheckBox();
            this.textBoxReflex = new System.Windows.Forms.TextBox();
            this.labelReflexError = new System.Windows.Forms.Label();
            this.checkBox_textBoxBarva = new System.Windows.Forms.CheckBox();
            this.textBoxBarva = new System.Windows.Forms.TextBox();
            this.labelBarvaError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxCelkem = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxCelkem = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelCelkemError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // nrn_apgarType.minuta
            // 
            this.Controls.Add( this.checkBox_nullableBigIntegerTextBoxMinuta );
            this.Controls.Add( this.nullableBigIntegerTextBoxMinuta );
            this.Controls.Add( this.labelMinutaError );
            // 
            // nrn_apgarType.akce
            // 
            this.Controls.Add( this.checkBox_textBoxAkce );
            this.Controls.Add( this.textBoxAkce );
            this.Controls.Add( this.labelAkceError );
            // 
            // nrn_apgarType.dech
            // 
            this.Controls.Add( this.checkBox_textBoxDech );
            this.Controls.Add( this.textBoxDech );
            this.Controls.Add( this.labelDechError );
            // 
            // nrn_apgarType.tonus
            // 
            this.Controls.Add( this.checkBox_textBoxTonus );
            this.Controls.Add( this.textBoxTonus );
            this.Controls.Add( this.labelTonusError );
            // 
            // nrn_apgarType.reflex
            // 
            this.Controls.Add( this.checkBox_textBoxReflex );
            this.Controls.Add( this.textBoxReflex );
            this.Controls.Add( this.labelReflexError );
            // 
            // nrn_apgarType.barva
            // 
            this.Controls.Add( this.checkBox_textBoxBarva );
            this.Controls.Add( this.textBoxBarva );
            this.Controls.Add( this.labelBarvaError );
            // 
            // nrn_apgarType.celkem
            // 
            this.Controls.Add( this.checkBox_nullableBigIntegerTextBoxCelkem );
            this.Controls.Add( this.nullableBigIntegerTextBoxCelkem );
            this.Controls.Add( this.labelCelkemError );
            // 
            // checkBox_nullableBigIntegerTextBoxMinuta
            // 
            this.checkBox_nullableBigIntegerTextBoxMinuta.Name = "checkBox_nullableBigIntegerTextBoxMinuta";
            this.checkBox_nullableBigIntegerTextBoxMinuta.Location = new System.Drawing.Point( 5, 5 );
            this.checkBox_nullableBigIntegerTextBoxMinuta.Size = new System.Drawing.Size( 150, 21 );
            this.checkBox_nullableBigIntegerTextBoxMinuta.Text = "minuta";
            this.checkBox_nullableBigIntegerTextBoxMinuta.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxMinuta.SetToolTip( "Minuta výpočtu skóre (1., 5. nebo 10. minuta)" );
            this.checkBox_nullableBigIntegerTextBoxMinuta.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.checkBox_nullableBigIntegerTextBoxMinuta.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // nullableBigIntegerTextBoxMinuta
            // 
            this.nullableBigIntegerTextBoxMinuta.Name = "nullableBigIntegerTextBoxMinuta";
            this.nullableBigIntegerTextBoxMinuta.Location = new System.Drawing.Point( 156, 5 );
            this.nullableBigIntegerTextBoxMinuta.Size = new System.Drawing.Size( 300, 21 );
            this.nullableBigIntegerTextBoxMinuta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxMinuta.SetToolTip( "Minuta výpočtu skóre (1., 5. nebo 10. minuta)" );
            this.nullableBigIntegerTextBoxMinuta.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.nullableBigIntegerTextBoxMinuta.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // labelMinutaError
            // 
            this.labelMinutaError.Name = "labelMinutaError";
            this.labelMinutaError.Location = new System.Drawing.Point( 457, 5 );
            this.labelMinutaError.Size = new System.Drawing.Size( 150, 21 );
            this.labelMinutaError.AutoEllipsis = true;
            this.labelMinutaError.ForeColor = System.Drawing.Color.Red;
            this.labelMinutaError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.labelMinutaError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // checkBox_textBoxAkce
            // 
            this.checkBox_textBoxAkce.Name = "checkBox_textBoxAkce";
            this.checkBox_textBoxAkce.Location = new System.Drawing.Point( 5, 26 );
            this.checkBox_textBoxAkce.Size = new System.Drawing.Size( 150, 21 );
            this.checkBox_textBoxAkce.Text = "akce";
            this.checkBox_textBoxAkce.AutoEllipsis = true;
            this.checkBox_textBoxAkce.SetToolTip( "Akce" );
            this.checkBox_textBoxAkce.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.checkBox_textBoxAkce.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // textBoxAkce
            // 
            this.textBoxAkce.Name = "textBoxAkce";
            this.textBoxAkce.Location = new System.Drawing.Point( 156, 26 );
            this.textBoxAkce.Size = new System.Drawing.Size( 300, 21 );
            this.textBoxAkce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAkce.SetToolTip( "Akce" );
            this.textBoxAkce.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.textBoxAkce.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // labelAkceError
            // 
            this.labelAkceError.Name = "labelAkceError";
            this.labelAkceError.Location = new System.Drawing.Point( 457, 26 );
            this.labelAkceError.Size = new System.Drawing.Size( 150, 21 );
            this.labelAkceError.AutoEllipsis = true;
            this.labelAkceError.ForeColor = System.Drawing.Color.Red;
            this.labelAkceError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.labelAkceError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // checkBox_textBoxDech
            // 
            this.checkBox_textBoxDech.Name = "checkBox_textBoxDech";
            this.checkBox_textBoxDech.Location = new System.Drawing.Point( 5, 47 );
            this.checkBox_textBoxDech.Size = new System.Drawing.Size( 150, 21 );
            this.checkBox_textBoxDech.Text = "dech";
            this.checkBox_textBoxDech.AutoEllipsis = true;
            this.checkBox_textBoxDech.SetToolTip( "Dech" );
            this.checkBox_textBoxDech.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.checkBox_textBoxDech.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // textBoxDech
            // 
            this.textBoxDech.Name = "textBoxDech";
            this.textBoxDech.Location = new System.Drawing.Point( 156, 47 );
            this.textBoxDech.Size = new System.Drawing.Size( 300, 21 );
            this.textBoxDech.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDech.SetToolTip( "Dech" );
            this.textBoxDech.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.textBoxDech.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // labelDechError
            // 
            this.labelDechError.Name = "labelDechError";
            this.labelDechError.Location = new System.Drawing.Point( 457, 47 );
            this.labelDechError.Size = new System.Drawing.Size( 150, 21 );
            this.labelDechError.AutoEllipsis = true;
            this.labelDechError.ForeColor = System.Drawing.Color.Red;
            this.labelDechError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.labelDechError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // checkBox_textBoxTonus
            // 
            this.checkBox_textBoxTonus.Name = "checkBox_textBoxTonus";
            this.checkBox_textBoxTonus.Location = new System.Drawing.Point( 5, 68 );
            this.checkBox_textBoxTonus.Size = new System.Drawing.Size( 150, 21 );
            this.checkBox_textBoxTonus.Text = "tonus";
            this.checkBox_textBoxTonus.AutoEllipsis = true;
            this.checkBox_textBoxTonus.SetToolTip( "Tonus" );
            this.checkBox_textBoxTonus.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.checkBox_textBoxTonus.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // textBoxTonus
            // 
            this.textBoxTonus.Name = "textBoxTonus";
            this.textBoxTonus.Location = new System.Drawing.Point( 156, 68 );
            this.textBoxTonus.Size = new System.Drawing.Size( 300, 21 );
            this.textBoxTonus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTonus.SetToolTip( "Tonus" );
            this.textBoxTonus.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.textBoxTonus.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // labelTonusError
            // 
            this.labelTonusError.Name = "labelTonusError";
            this.labelTonusError.Location = new System.Drawing.Point( 457, 68 );
            this.labelTonusError.Size = new System.Drawing.Size( 150, 21 );
            this.labelTonusError.AutoEllipsis = true;
            this.labelTonusError.ForeColor = System.Drawing.Color.Red;
            this.labelTonusError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.labelTonusError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // checkBox_textBoxReflex
            // 
            this.checkBox_textBoxReflex.Name = "checkBox_textBoxReflex";
            this.checkBox_textBoxReflex.Location = new System.Drawing.Point( 5, 89 );
            this.checkBox_textBoxReflex.Size = new System.Drawing.Size( 150, 21 );
            this.checkBox_textBoxReflex.Text = "reflex";
            this.checkBox_textBoxReflex.AutoEllipsis = true;
            this.checkBox_textBoxReflex.SetToolTip( "Reflex" );
            this.checkBox_textBoxReflex.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.checkBox_textBoxReflex.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // textBoxReflex
            // 
            this.textBoxReflex.Name = "textBoxReflex";
            this.textBoxReflex.Location = new System.Drawing.Point( 156, 89 );
            this.textBoxReflex.Size = new System.Drawing.Size( 300, 21 );
            this.textBoxReflex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxReflex.SetToolTip( "Reflex" );
            this.textBoxReflex.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.textBoxReflex.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // labelReflexError
            // 
            this.labelReflexError.Name = "labelReflexError";
            this.labelReflexError.Location = new System.Drawing.Point( 457, 89 );
            this.labelReflexError.Size = new System.Drawing.Size( 150, 21 );
            this.labelReflexError.AutoEllipsis = true;
            this.labelReflexError.ForeColor = System.Drawing.Color.Red;
            this.labelReflexError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.labelReflexError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // checkBox_textBoxBarva
            // 
            this.checkBox_textBoxBarva.Name = "checkBox_textBoxBarva";
            this.checkBox_textBoxBarva.Location = new System.Drawing.Point( 5, 110 );
            this.checkBox_textBoxBarva.Size = new System.Drawing.Size( 150, 21 );
            this.checkBox_textBoxBarva.Text = "barva";
            this.checkBox_textBoxBarva.AutoEllipsis = true;
            this.checkBox_textBoxBarva.SetToolTip( "Barva" );
            this.checkBox_textBoxBarva.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.checkBox_textBoxBarva.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // textBoxBarva
            // 
            this.textBoxBarva.Name = "textBoxBarva";
            this.textBoxBarva.Location = new System.Drawing.Point( 156, 110 );
            this.textBoxBarva.Size = new System.Drawing.Size( 300, 21 );
            this.textBoxBarva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBarva.SetToolTip( "Barva" );
            this.textBoxBarva.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.textBoxBarva.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // labelBarvaError
            // 
            this.labelBarvaError.Name = "labelBarvaError";
            this.labelBarvaError.Location = new System.Drawing.Point( 457, 110 );
            this.labelBarvaError.Size = new System.Drawing.Size( 150, 21 );
            this.labelBarvaError.AutoEllipsis = true;
            this.labelBarvaError.ForeColor = System.Drawing.Color.Red;
            this.labelBarvaError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.labelBarvaError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // checkBox_nullableBigIntegerTextBoxCelkem
            // 
            this.checkBox_nullableBigIntegerTextBoxCelkem.Name = "checkBox_nullableBigIntegerTextBoxCelkem";
            this.checkBox_nullableBigIntegerTextBoxCelkem.Location = new System.Drawing.Point( 5, 131 );
            this.checkBox_nullableBigIntegerTextBoxCelkem.Size = new System.Drawing.Size( 150, 21 );
            this.checkBox_nullableBigIntegerTextBoxCelkem.Text = "celkem";
            this.checkBox_nullableBigIntegerTextBoxCelkem.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxCelkem.SetToolTip( "Součet skóre" );
            this.checkBox_nullableBigIntegerTextBoxCelkem.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.checkBox_nullableBigIntegerTextBoxCelkem.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // nullableBigIntegerTextBoxCelkem
            // 
            this.nullableBigIntegerTextBoxCelkem.Name = "nullableBigIntegerTextBoxCelkem";
            this.nullableBigIntegerTextBoxCelkem.Location = new System.Drawing.Point( 156, 131 );
            this.nullableBigIntegerTextBoxCelkem.Size = new System.Drawing.Size( 300, 21 );
            this.nullableBigIntegerTextBoxCelkem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxCelkem.SetToolTip( "Součet skóre" );
            this.nullableBigIntegerTextBoxCelkem.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.nullableBigIntegerTextBoxCelkem.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            // 
            // labelCelkemError
            // 
            this.labelCelkemError.Name = "labelCelkemError";
            this.labelCelkemError.Location = new System.Drawing.Point( 457, 131 );
            this.labelCelkemError.Size = new System.Drawing.Size( 150, 21 );
            this.labelCelkemError.AutoEllipsis = true;
            this.labelCelkemError.ForeColor = System.Drawing.Color.Red;
            this.labelCelkemError.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.labelCelkemError.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );

            // 
            // urn:cz:mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn_apgarType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ClientSize = new System.Drawing.Size( 610, 157 );
            this.Name = "userControlNrn_apgarType";
            this.Text = "userControlNrn_apgarType";
            this.ResumeLayout( false );
        }
        #endregion

        #region tostring method

        /// <summary>
        /// Builds a text made of the control fields in declaration order.
        /// </summary>
        public override string ToString()
        {
            // string.Concat on a single object gives an empty string for null and the object's
            // ToString() otherwise. The Where filter drops those empty results, so null fields and
            // controls whose text form is empty are skipped, and the rest go to LinqUtil.Join with
            // ", " as the separator.
            return LinqUtil.Join( new[] { string.Concat( components ), string.Concat( checkBox_nullableBigIntegerTextBoxMinuta ), string.Concat( nullableBigIntegerTextBoxMinuta ), string.Concat( labelMinutaError ), string.Concat( checkBox_textBoxAkce ), string.Concat( textBoxAkce ), string.Concat( labelAkceError ), string.Concat( checkBox_textBoxDech ), string.Concat( textBoxDech ), string.Concat( labelDechError ), string.Concat( checkBox_textBoxTonus ), string.Concat( textBoxTonus ), string.Concat( labelTonusError ), string.Concat( checkBox_textBoxReflex ), string.Concat( textBoxReflex ), string.Concat( labelReflexError ), string.Concat( checkBox_textBoxBarva ), string.Concat( textBoxBarva ), string.Concat( labelBarvaError ), string.Concat( checkBox_nullableBigIntegerTextBoxCelkem ), string.Concat( nullableBigIntegerTextBoxCelkem ), string.Concat( labelCelkemError ) }.Where( o => o != "" ), ", " );
        }

        #endregion
    }
}
