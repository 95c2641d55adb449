/*
 * Edits one ciselnikZdravotnickeZarizeniVetaType record in a Windows Forms panel, binding it both
 * ways. The constructor builds a fixed grid of rows 21 pixels apart, each with a caption or
 * checkbox at x 5, an input at x 156 and a red error label at x 457. Bind casts the model and
 * passes it to BindExact, which validates every field, loads the controls and then attaches two
 * kinds of handler: control handlers that write edits into Model, and a PropertyChanged handler
 * that pushes model changes back into the controls. The per-field Changed methods sit on both
 * paths: a model change sets a control, the control event calls the method, and the method writes
 * the model and revalidates. ToString joins the non-empty string forms of the child controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

// Začátek oblasti, kterou nelze editovat
namespace Dasta4
{
    /// <summary>
    /// Editor panel for one ciselnikZdravotnickeZarizeniVetaType record. Kod and icopcz are always
    /// editable. Every other field has a checkbox that decides whether the value is present in the
    /// model at all. Each field shows its own validation message in the red label to its right.
    /// </summary>
    public class UserControlCiselnikZdravotnickeZarizeniVetaType
        : UserControlBaseWithCtx<Ctx>
    {
		/// <summary>Systémí proměnná, na kterou se váže uživatelský prvek.</summary>
        public IContainer components;

        /// <summary>Kód zdravotnického zařízení</summary>
        public System.Windows.Forms.Label label_textBoxKod;
        /// <summary>Kód zdravotnického zařízení – Text box</summary>
        public System.Windows.Forms.TextBox textBoxKod;
        /// <summary>Kód zdravotnického zařízení – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelKodError;
        /// <summary>IcoPcz</summary>
        public System.Windows.Forms.Label label_textBoxIcopcz;
        /// <summary>IcoPcz – Text box</summary>
        public System.Windows.Forms.TextBox textBoxIcopcz;
        /// <summary>IcoPcz – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelIcopczError;
        /// <summary>Ico</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxIco;
        /// <summary>Ico – Text box</summary>
        public System.Windows.Forms.TextBox textBoxIco;
        /// <summary>Ico – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelIcoError;
        /// <summary>Pořadové číslo zařízení</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxPcz;
        /// <summary>Pořadové číslo zařízení – Text box</summary>
        public System.Windows.Forms.TextBox textBoxPcz;
        /// <summary>Pořadové číslo zařízení – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelPczError;
        /// <summary>Kraj – kód</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxKrajn;
        /// <summary>Kraj – kód – Text box</summary>
        public System.Windows.Forms.TextBox textBoxKrajn;
        /// <summary>Kraj – kód – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelKrajnError;
        /// <summary>Okres – kód</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxOkresn;
        /// <summary>Okres – kód – Text box</summary>
        public System.Windows.Forms.TextBox textBoxOkresn;
        /// <summary>Okres – kód – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelOkresnError;
        /// <summary>Druh zařízení – kód</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxDrzar;
        /// <summary>Druh zařízení – kód – Text box</summary>
        public System.Windows.Forms.TextBox textBoxDrzar;
        /// <summary>Druh zařízení – kód – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelDrzarError;
        /// <summary>Rezort – Kód</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxRezort;
        /// <summary>Rezort – Kód – Text box</summary>
        public System.Windows.Forms.TextBox textBoxRezort;
        /// <summary>Rezort – Kód – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelRezortError;
        /// <summary>Obec – číslo ke jménu</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxZujedn;
        /// <summary>Obec – číslo ke jménu – Text box</summary>
        public System.Windows.Forms.TextBox textBoxZujedn;
        /// <summary>Obec – číslo ke jménu – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelZujednError;
        /// <summary>Název</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxNaz;
        /// <summary>Název – Text box</summary>
        public System.Windows.Forms.TextBox textBoxNaz;
        /// <summary>Název – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelNazError;
        /// <summary>Zkrácený název</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxZknaz;
        /// <summary>Zkrácený název – Text box</summary>
        public System.Windows.Forms.TextBox textBoxZknaz;
        /// <summary>Zkrácený název – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelZknazError;
        /// <summary>Ulice</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxUlice;
        /// <summary>Ulice – Text box</summary>
        public System.Windows.Forms.TextBox textBoxUlice;
        /// <summary>Ulice – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelUliceError;
        /// <summary>Číslo popisné</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxCisdom;
        /// <summary>Číslo popisné – Text box</summary>
        public System.Windows.Forms.TextBox textBoxCisdom;
        /// <summary>Číslo popisné – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelCisdomError;
        /// <summary>Číslo orientační</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxCisori;
        /// <summary>Číslo orientační – Text box</summary>
        public System.Windows.Forms.TextBox textBoxCisori;
        /// <summary>Číslo orientační – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelCisoriError;
        /// <summary>Poštovní směrovací čilo</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxValrivia;
        /// <summary>Poštovní směrovací čilo – Text box</summary>
        public System.Windows.Forms.TextBox textBoxValrivia;
        /// <summary>Poštovní směrovací čilo – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelValriviaError;
        /// <summary>Obec – název</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxNazob;
        /// <summary>Obec – název – Text box</summary>
        public System.Windows.Forms.TextBox textBoxNazob;
        /// <summary>Obec – název – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelNazobError;
        /// <summary>Zřizovatel</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxZriz;
        /// <summary>Zřizovatel – Text box</summary>
        public System.Windows.Forms.TextBox textBoxZriz;
        /// <summary>Zřizovatel – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelZrizError;
        /// <summary>Forma hospodaření - kód</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxTyporg;
        /// <summary>Forma hospodaření - kód – Text box</summary>
        public System.Windows.Forms.TextBox textBoxTyporg;
        /// <summary>Forma hospodaření - kód – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelTyporgError;
        /// <summary>Obce s rozšířenou působností – kód</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxOrp;
        /// <summary>Obce s rozšířenou působností – kód – Text box</summary>
        public System.Windows.Forms.TextBox textBoxOrp;
        /// <summary>Obce s rozšířenou působností – kód – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelOrpError;
        /// <summary>Obce s pověřeným obecním úřadem – kód</summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxPou;
        /// <summary>Obce s pověřeným obecním úřadem – kód – Text box</summary>
        public System.Windows.Forms.TextBox textBoxPou;
        /// <summary>Obce s pověřeným obecním úřadem – kód – Chyba při validaci</summary>
        public System.Windows.Forms.Label labelPouError;
        /// <summary>Nullable Date picker</summary>
        /// <value>YYYY-MM-DD</value>
        /// <remarks>Není povinováno, povinný element má max. occurs = 1 a min. occurs = 1</remarks>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        /// <summary>Nullable Date picker</summary>
        /// <value>YYYY-MM-DD</value>
        /// <remarks>Není povinováno, povinný element má max. occurs = 1 a min. occurs = 1</remarks>
        public NullableDatePicker nullableDatePickerPlati_od;
        /// <summary>Chyba při validaci uživatelského prvku</summary>
        public System.Windows.Forms.Label labelPlati_odError;
        /// <summary>Nullable Date picker</summary>
        /// <value>YYYY-MM-DD</value>
        /// <remarks>Není povinováno, povinný element má max. occurs = 1 a min. occurs = 1</remarks>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        /// <summary>Nullable Date picker</summary>
        /// <value>YYYY-MM-DD</value>
        /// <remarks>Není povinováno, povinný element má max. occurs = 1 a min. occurs = 1</remarks>
        public NullableDatePicker nullableDatePickerPlati_do;
        /// <summary>Chyba při validaci uživatelského prvku</summary>
        public System.Windows.Forms.Label labelPlati_doError;

		/// <summary>Datový model uživatelského prvku</summary>
		private Uzis.ciselnikZdravotnickeZarizeniVetaType _model;
        /// <summary>Datový model uživatelského prvku</summary>
        /// <value>Datový model uživatelského prvku</value>
        public Uzis.ciselnikZdravotnickeZarizeniVetaType Model { get { return _model; } set { _model = value; } }
        /// <summary>Datový model uživatelského prvku</summary>
        /// <returns>Datový model uživatelského prvku</returns>
        public override IValidatable Validatable { get { return Model; } }

        /// <summary>Testovaný profil</summary>
        private ValidationProfile _profile;
        /// <summary>Testovaný profil</summary>
        /// <value>Testovaný profil</value>
        public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

		/// <summary>Konstruktor třídy</summary>
		public UserControlCiselnikZdravotnickeZarizeniVetaType()
		{
			// All child controls exist after this call, but no event handlers are attached until
			// BindExact runs.
			InitializeComponent();
		}

		/// <summary>Datový model uživatelského prvku</summary>
		/// <param name="model">Datový model uživatelského prvku</param>
        public override void Bind(IValidatable model)
        {
			// Any other IValidatable type throws InvalidCastException here. A null reference
			// passes the cast and goes on to BindExact.
			BindExact((Uzis.ciselnikZdravotnickeZarizeniVetaType) model);
        }

		/// <summary>Datový model uživatelského prvku</summary>
		public void BindExact(Uzis.ciselnikZdravotnickeZarizeniVetaType model)
		{
			// Binding the same instance again returns at once, so its handlers are not subscribed
			// a second time. Every different model adds another full set of handlers to the same
			// controls.
			if (Model == model) return;
            // Every handler below reads Model, not the model argument, so the controls edit
            // whatever was bound last. Handlers left from an earlier bind also act on the new
            // Model, and a PropertyChanged event from an earlier model refreshes the controls from
            // the current one.
            Model = model;

			// Validation runs before the text box is filled. The label therefore reflects the
			// model value as loaded, not what the box later holds.
			SetValidationResult(Model.ValidateKod, labelKodError);
			// Text is assigned before TextChanged is subscribed, so loading the value does not run
			// TextBoxKodChanged or write back into the model. A null kod shows as an empty box.
			textBoxKod.Text = Model.kod;
			// TextChanged and KeyUp both call the same method, so one keystroke usually runs it
			// twice. It only copies and validates, so repeating it gives the same result.
			textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
			// KeyUp also fires for keys that leave the text unchanged, such as arrow keys.
			// TextBoxKodChanged then stores the same value again and revalidates.
			textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
			// SetValidationResult receives ValidateIcopcz as a delegate bound to the Model
			// instance current at this call, not a ready result. Like kod, icopcz has no checkbox,
			// so this control never disables its box.
			SetValidationResult(Model.ValidateIcopcz, labelIcopczError);
			// A null icopcz shows as an empty box, because a TextBox turns a null Text into an
			// empty string; the next edit of an empty box stores null, not an empty string.
			textBoxIcopcz.Text = Model.icopcz;
			textBoxIcopcz.TextChanged += (o, e) => TextBoxIcopczChanged();
			textBoxIcopcz.KeyUp += (o, e) => TextBoxIcopczChanged();
			// The ico label is filled before the checkbox state is known. A field that starts
			// unticked still carries whatever message ValidateIco gives for its loaded value.
			SetValidationResult(Model.ValidateIco, labelIcoError);
			// The value of the assignment expression is Model.ico itself, not the box's Text
			// afterwards. hasIco is therefore true only when the model holds a non-null ico; an
			// empty string still counts as present.
			var hasIco = (textBoxIco.Text = Model.ico) != null;
			// Text events are wired before the checkbox is set. Setting Checked leaves Text alone,
			// so neither text handler runs during this setup.
			textBoxIco.TextChanged += (o, e) => TextBoxIcoChanged();
			// A disabled TextBox gets no key input. While ico is unticked, these two handlers are
			// reached only through Text changes made in code, such as the PropertyChanged handler
			// further down.
			textBoxIco.KeyUp += (o, e) => TextBoxIcoChanged();
			// This runs before CheckedChanged is subscribed, so the initial state is set without
			// touching the model.
			checkBox_textBoxIco.Checked = textBoxIco.Enabled = hasIco;
			// Checking the box copies whatever is in the text box into the model, possibly an
			// empty string rather than null. Unchecking always clears the model value to null,
			// while the typed text stays in the box for a later re-check.
			checkBox_textBoxIco.CheckedChanged += (e, o) =>
			{
				// The error label is shown and hidden together with the editability of the field.
				// A disabled optional field therefore never shows a stale validation message.
				labelIcoError.Visible = textBoxIco.Enabled = checkBox_textBoxIco.Checked;
				// Checked already holds the new state here, so the branch follows whatever the
				// click or the code just set.
				if (checkBox_textBoxIco.Checked)
				{
					// Ticking an empty box stores an empty string, not null. The next TextChanged
					// or KeyUp from the box then runs TextBoxIcoChanged, which turns it into null
					// and unticks the field again. If the model raises PropertyChanged for this
					// write, the refresh handler writes the same text back, and no TextChanged
					// follows because the text is unchanged.
					Model.ico = textBoxIco.Text;
					// Focus moves to the box so the user can type straight after ticking.
					textBoxIco.Select();
				}
				else Model.ico = null;
			};
			// The handler is attached by now, but the Checked value equals what was set above.
			// CheckedChanged does not fire, and the model is left as loaded.
			textBoxIco.Enabled = checkBox_textBoxIco.Checked = hasIco;
			// BindExact never sets an error label's Visible, so each label starts visible as
			// created in InitializeComponent. Its visibility changes only when its checkbox
			// changes state.
			SetValidationResult(Model.ValidatePcz, labelPczError);
			// Same pattern as ico: hasPcz follows Model.pcz, not the box's Text.
			var hasPcz = (textBoxPcz.Text = Model.pcz) != null;
			// The lambdas drop sender and event arguments and call the named method.
			// TextBoxPczChanged can therefore also be called directly to push the current box text
			// into the model.
			textBoxPcz.TextChanged += (o, e) => TextBoxPczChanged();
			textBoxPcz.KeyUp += (o, e) => TextBoxPczChanged();
			// Example: pcz loaded as null gives an empty, disabled box and an unticked checkbox.
			// pcz loaded as "" gives an empty, enabled box and a ticked checkbox, because only
			// null counts as absent here.
			checkBox_textBoxPcz.Checked = textBoxPcz.Enabled = hasPcz;
			// This handler runs on user clicks and also whenever code sets Checked to a new value,
			// including TextBoxPczChanged. Clearing the box therefore disables it from inside its
			// own text event.
			checkBox_textBoxPcz.CheckedChanged += (e, o) =>
			{
				// Evaluated right to left: Checked is read, stored into Enabled, and that value
				// then goes to the label's Visible, so all three always agree.
				labelPczError.Visible = textBoxPcz.Enabled = checkBox_textBoxPcz.Checked;
				if (checkBox_textBoxPcz.Checked)
				{
					// When the tick comes from TextBoxPczChanged, the box already holds the value
					// just stored in Model.pcz, so this line writes the same value again.
					Model.pcz = textBoxPcz.Text;
					// Select also runs for ticks made in code, such as a model change arriving
					// through PropertyChanged, so focus can move to this box without a click.
					textBoxPcz.Select();
				}
				else Model.pcz = null;
			};
			// Here Checked is assigned first and Enabled second, the reverse of the earlier line.
			// Both take hasPcz, so the end state is the same.
			textBoxPcz.Enabled = checkBox_textBoxPcz.Checked = hasPcz;
			// The eighteen optional text fields, ico through pou, each need three matching pieces:
			// a setup block like this one, a TextBox…Changed method and a PropertyChanged branch.
			// Changing one piece without the other two breaks the round trip between box and model
			// for that field.
			SetValidationResult(Model.ValidateKrajn, labelKrajnError);
			// Every optional text field from here to pou repeats the ico pattern: fill the box,
			// subscribe text events, set the checkbox, subscribe CheckedChanged, then set the
			// checkbox again.
			var hasKrajn = (textBoxKrajn.Text = Model.krajn) != null;
			// Order matters. If CheckedChanged were attached before the first Checked write, every
			// present value would run the tick logic while loading, copying the text back into the
			// model and moving focus to the box.
			textBoxKrajn.TextChanged += (o, e) => TextBoxKrajnChanged();
			textBoxKrajn.KeyUp += (o, e) => TextBoxKrajnChanged();
			// Example: krajn loaded as "19" gives hasKrajn true, a ticked checkbox and an enabled
			// box showing 19. With krajn null, the same box stays empty and disabled.
			checkBox_textBoxKrajn.Checked = textBoxKrajn.Enabled = hasKrajn;
			checkBox_textBoxKrajn.CheckedChanged += (e, o) =>
			{
				// The handler does not call SetValidationResult. labelKrajnError gets a new
				// message only if the model write below raises PropertyChanged for krajn, or on
				// the next edit of the box.
				labelKrajnError.Visible = textBoxKrajn.Enabled = checkBox_textBoxKrajn.Checked;
				if (checkBox_textBoxKrajn.Checked)
				{
					// Text is read at tick time rather than saved earlier, so re-ticking puts back
					// whatever the box currently shows.
					Model.krajn = textBoxKrajn.Text;
					textBoxKrajn.Select();
				}
				else Model.krajn = null;
			};
			textBoxKrajn.Enabled = checkBox_textBoxKrajn.Checked = hasKrajn;
			SetValidationResult(Model.ValidateOkresn, labelOkresnError);
			// hasOkresn is used only within this block. The lambdas do not capture it, so later
			// ticks follow the live checkbox, not the loaded state.
			var hasOkresn = (textBoxOkresn.Text = Model.okresn) != null;
			textBoxOkresn.TextChanged += (o, e) => TextBoxOkresnChanged();
			textBoxOkresn.KeyUp += (o, e) => TextBoxOkresnChanged();
			checkBox_textBoxOkresn.Checked = textBoxOkresn.Enabled = hasOkresn;
			checkBox_textBoxOkresn.CheckedChanged += (e, o) =>
			{
				// Unticking okresn disables the box but leaves its text. The error label is hidden
				// with it, so a message about the old text is not shown while the value is absent.
				labelOkresnError.Visible = textBoxOkresn.Enabled = checkBox_textBoxOkresn.Checked;
				if (checkBox_textBoxOkresn.Checked)
				{
					Model.okresn = textBoxOkresn.Text;
					textBoxOkresn.Select();
				}
				else Model.okresn = null;
			};
			textBoxOkresn.Enabled = checkBox_textBoxOkresn.Checked = hasOkresn;
			SetValidationResult(Model.ValidateDrzar, labelDrzarError);
			// Example: drzar loaded as " " (one space) counts as present, so the checkbox is
			// ticked. TextBoxDrzarChanged later keeps the space as well, because only an exact
			// empty string maps to null.
			var hasDrzar = (textBoxDrzar.Text = Model.drzar) != null;
			textBoxDrzar.TextChanged += (o, e) => TextBoxDrzarChanged();
			textBoxDrzar.KeyUp += (o, e) => TextBoxDrzarChanged();
			checkBox_textBoxDrzar.Checked = textBoxDrzar.Enabled = hasDrzar;
			checkBox_textBoxDrzar.CheckedChanged += (e, o) =>
			{
				labelDrzarError.Visible = textBoxDrzar.Enabled = checkBox_textBoxDrzar.Checked;
				if (checkBox_textBoxDrzar.Checked)
				{
					Model.drzar = textBoxDrzar.Text;
					textBoxDrzar.Select();
				}
				else Model.drzar = null;
			};
			textBoxDrzar.Enabled = checkBox_textBoxDrzar.Checked = hasDrzar;
			SetValidationResult(Model.ValidateRezort, labelRezortError);
			var hasRezort = (textBoxRezort.Text = Model.rezort) != null;
			textBoxRezort.TextChanged += (o, e) => TextBoxRezortChanged();
			textBoxRezort.KeyUp += (o, e) => TextBoxRezortChanged();
			checkBox_textBoxRezort.Checked = textBoxRezort.Enabled = hasRezort;
			// CheckedChanged is raised inside the Checked setter. When TextBoxRezortChanged
			// unticks the field, this handler has finished before that method goes on to validate.
			checkBox_textBoxRezort.CheckedChanged += (e, o) =>
			{
				labelRezortError.Visible = textBoxRezort.Enabled = checkBox_textBoxRezort.Checked;
				if (checkBox_textBoxRezort.Checked)
				{
					Model.rezort = textBoxRezort.Text;
					textBoxRezort.Select();
				}
				else Model.rezort = null;
			};
			textBoxRezort.Enabled = checkBox_textBoxRezort.Checked = hasRezort;
			// The zujedn label starts with the verdict on the loaded value. After that, only
			// TextBoxZujednChanged and the zujedn PropertyChanged branch refresh it.
			SetValidationResult(Model.ValidateZujedn, labelZujednError);
			var hasZujedn = (textBoxZujedn.Text = Model.zujedn) != null;
			textBoxZujedn.TextChanged += (o, e) => TextBoxZujednChanged();
			textBoxZujedn.KeyUp += (o, e) => TextBoxZujednChanged();
			checkBox_textBoxZujedn.Checked = textBoxZujedn.Enabled = hasZujedn;
			checkBox_textBoxZujedn.CheckedChanged += (e, o) =>
			{
				labelZujednError.Visible = textBoxZujedn.Enabled = checkBox_textBoxZujedn.Checked;
				if (checkBox_textBoxZujedn.Checked)
				{
					Model.zujedn = textBoxZujedn.Text;
					textBoxZujedn.Select();
				}
				else Model.zujedn = null;
			};
			textBoxZujedn.Enabled = checkBox_textBoxZujedn.Checked = hasZujedn;
			// Fields are bound in row order. naz sits at y 194 in InitializeComponent, between
			// zujedn at 173 and zknaz at 215, and each row is 21 pixels tall.
			SetValidationResult(Model.ValidateNaz, labelNazError);
			var hasNaz = (textBoxNaz.Text = Model.naz) != null;
			textBoxNaz.TextChanged += (o, e) => TextBoxNazChanged();
			textBoxNaz.KeyUp += (o, e) => TextBoxNazChanged();
			checkBox_textBoxNaz.Checked = textBoxNaz.Enabled = hasNaz;
			// The handler parameters are named (e, o), swapped compared with the text handlers.
			// Neither argument is used, so the naming has no effect.
			checkBox_textBoxNaz.CheckedChanged += (e, o) =>
			{
				labelNazError.Visible = textBoxNaz.Enabled = checkBox_textBoxNaz.Checked;
				if (checkBox_textBoxNaz.Checked)
				{
					Model.naz = textBoxNaz.Text;
					textBoxNaz.Select();
				}
				else Model.naz = null;
			};
			textBoxNaz.Enabled = checkBox_textBoxNaz.Checked = hasNaz;
			SetValidationResult(Model.ValidateZknaz, labelZknazError);
			var hasZknaz = (textBoxZknaz.Text = Model.zknaz) != null;
			textBoxZknaz.TextChanged += (o, e) => TextBoxZknazChanged();
			textBoxZknaz.KeyUp += (o, e) => TextBoxZknazChanged();
			checkBox_textBoxZknaz.Checked = textBoxZknaz.Enabled = hasZknaz;
			// Unticking does not clear textBoxZknaz. The old text stays in the disabled box and
			// becomes the model value again on the next tick.
			checkBox_textBoxZknaz.CheckedChanged += (e, o) =>
			{
				labelZknazError.Visible = textBoxZknaz.Enabled = checkBox_textBoxZknaz.Checked;
				if (checkBox_textBoxZknaz.Checked)
				{
					Model.zknaz = textBoxZknaz.Text;
					textBoxZknaz.Select();
				}
				else Model.zknaz = null;
			};
			textBoxZknaz.Enabled = checkBox_textBoxZknaz.Checked = hasZknaz;
			// Each Validate method is passed as a delegate bound to the Model instance of the
			// moment, so the label reflects that instance's ulice.
			SetValidationResult(Model.ValidateUlice, labelUliceError);
			var hasUlice = (textBoxUlice.Text = Model.ulice) != null;
			textBoxUlice.TextChanged += (o, e) => TextBoxUliceChanged();
			textBoxUlice.KeyUp += (o, e) => TextBoxUliceChanged();
			checkBox_textBoxUlice.Checked = textBoxUlice.Enabled = hasUlice;
			checkBox_textBoxUlice.CheckedChanged += (e, o) =>
			{
				labelUliceError.Visible = textBoxUlice.Enabled = checkBox_textBoxUlice.Checked;
				if (checkBox_textBoxUlice.Checked)
				{
					Model.ulice = textBoxUlice.Text;
					textBoxUlice.Select();
				}
				else Model.ulice = null;
			};
			textBoxUlice.Enabled = checkBox_textBoxUlice.Checked = hasUlice;
			SetValidationResult(Model.ValidateCisdom, labelCisdomError);
			// Values are kept as text, with no parsing in this control. A format rule for cisdom
			// can only come from ValidateCisdom, and a value it rejects is still written to the
			// model.
			var hasCisdom = (textBoxCisdom.Text = Model.cisdom) != null;
			textBoxCisdom.TextChanged += (o, e) => TextBoxCisdomChanged();
			textBoxCisdom.KeyUp += (o, e) => TextBoxCisdomChanged();
			checkBox_textBoxCisdom.Checked = textBoxCisdom.Enabled = hasCisdom;
			checkBox_textBoxCisdom.CheckedChanged += (e, o) =>
			{
				labelCisdomError.Visible = textBoxCisdom.Enabled = checkBox_textBoxCisdom.Checked;
				if (checkBox_textBoxCisdom.Checked)
				{
					Model.cisdom = textBoxCisdom.Text;
					textBoxCisdom.Select();
				}
				else Model.cisdom = null;
			};
			textBoxCisdom.Enabled = checkBox_textBoxCisdom.Checked = hasCisdom;
			SetValidationResult(Model.ValidateCisori, labelCisoriError);
			// Example: cisori loaded as "12a" is shown as is and ticks the checkbox. Whether it is
			// acceptable is reported only through labelCisoriError.
			var hasCisori = (textBoxCisori.Text = Model.cisori) != null;
			textBoxCisori.TextChanged += (o, e) => TextBoxCisoriChanged();
			textBoxCisori.KeyUp += (o, e) => TextBoxCisoriChanged();
			checkBox_textBoxCisori.Checked = textBoxCisori.Enabled = hasCisori;
			checkBox_textBoxCisori.CheckedChanged += (e, o) =>
			{
				labelCisoriError.Visible = textBoxCisori.Enabled = checkBox_textBoxCisori.Checked;
				if (checkBox_textBoxCisori.Checked)
				{
					Model.cisori = textBoxCisori.Text;
					textBoxCisori.Select();
				}
				else Model.cisori = null;
			};
			textBoxCisori.Enabled = checkBox_textBoxCisori.Checked = hasCisori;
			SetValidationResult(Model.ValidateValrivia, labelValriviaError);
			var hasValrivia = (textBoxValrivia.Text = Model.valrivia) != null;
			textBoxValrivia.TextChanged += (o, e) => TextBoxValriviaChanged();
			textBoxValrivia.KeyUp += (o, e) => TextBoxValriviaChanged();
			checkBox_textBoxValrivia.Checked = textBoxValrivia.Enabled = hasValrivia;
			checkBox_textBoxValrivia.CheckedChanged += (e, o) =>
			{
				labelValriviaError.Visible = textBoxValrivia.Enabled = checkBox_textBoxValrivia.Checked;
				if (checkBox_textBoxValrivia.Checked)
				{
					// The model receives exactly the box text here, even an empty string. The
					// empty-to-null rule applies only in TextBoxValriviaChanged.
					Model.valrivia = textBoxValrivia.Text;
					textBoxValrivia.Select();
				}
				else Model.valrivia = null;
			};
			textBoxValrivia.Enabled = checkBox_textBoxValrivia.Checked = hasValrivia;
			SetValidationResult(Model.ValidateNazob, labelNazobError);
			// nazob follows the same sequence: validate, fill, subscribe text events, set the
			// checkbox, subscribe CheckedChanged, then set the checkbox again.
			var hasNazob = (textBoxNazob.Text = Model.nazob) != null;
			textBoxNazob.TextChanged += (o, e) => TextBoxNazobChanged();
			textBoxNazob.KeyUp += (o, e) => TextBoxNazobChanged();
			checkBox_textBoxNazob.Checked = textBoxNazob.Enabled = hasNazob;
			checkBox_textBoxNazob.CheckedChanged += (e, o) =>
			{
				labelNazobError.Visible = textBoxNazob.Enabled = checkBox_textBoxNazob.Checked;
				if (checkBox_textBoxNazob.Checked)
				{
					Model.nazob = textBoxNazob.Text;
					textBoxNazob.Select();
				}
				else Model.nazob = null;
			};
			textBoxNazob.Enabled = checkBox_textBoxNazob.Checked = hasNazob;
			SetValidationResult(Model.ValidateZriz, labelZrizError);
			// The zriz value comes straight from Model.zriz with no trimming or formatting, so the
			// box shows exactly the stored string.
			var hasZriz = (textBoxZriz.Text = Model.zriz) != null;
			textBoxZriz.TextChanged += (o, e) => TextBoxZrizChanged();
			textBoxZriz.KeyUp += (o, e) => TextBoxZrizChanged();
			checkBox_textBoxZriz.Checked = textBoxZriz.Enabled = hasZriz;
			checkBox_textBoxZriz.CheckedChanged += (e, o) =>
			{
				labelZrizError.Visible = textBoxZriz.Enabled = checkBox_textBoxZriz.Checked;
				if (checkBox_textBoxZriz.Checked)
				{
					Model.zriz = textBoxZriz.Text;
					textBoxZriz.Select();
				}
				else Model.zriz = null;
			};
			textBoxZriz.Enabled = checkBox_textBoxZriz.Checked = hasZriz;
			SetValidationResult(Model.ValidateTyporg, labelTyporgError);
			// If Model.typorg changes between validation and filling, the label and the box would
			// describe different values. Nothing in this method changes the model in between.
			var hasTyporg = (textBoxTyporg.Text = Model.typorg) != null;
			textBoxTyporg.TextChanged += (o, e) => TextBoxTyporgChanged();
			textBoxTyporg.KeyUp += (o, e) => TextBoxTyporgChanged();
			checkBox_textBoxTyporg.Checked = textBoxTyporg.Enabled = hasTyporg;
			checkBox_textBoxTyporg.CheckedChanged += (e, o) =>
			{
				labelTyporgError.Visible = textBoxTyporg.Enabled = checkBox_textBoxTyporg.Checked;
				if (checkBox_textBoxTyporg.Checked)
				{
					Model.typorg = textBoxTyporg.Text;
					textBoxTyporg.Select();
				}
				else Model.typorg = null;
			};
			textBoxTyporg.Enabled = checkBox_textBoxTyporg.Checked = hasTyporg;
			SetValidationResult(Model.ValidateOrp, labelOrpError);
			// orp is bound like the others. Its PropertyChanged branch is matched by the literal
			// "orp".
			var hasOrp = (textBoxOrp.Text = Model.orp) != null;
			textBoxOrp.TextChanged += (o, e) => TextBoxOrpChanged();
			textBoxOrp.KeyUp += (o, e) => TextBoxOrpChanged();
			checkBox_textBoxOrp.Checked = textBoxOrp.Enabled = hasOrp;
			checkBox_textBoxOrp.CheckedChanged += (e, o) =>
			{
				labelOrpError.Visible = textBoxOrp.Enabled = checkBox_textBoxOrp.Checked;
				if (checkBox_textBoxOrp.Checked)
				{
					Model.orp = textBoxOrp.Text;
					textBoxOrp.Select();
				}
				else Model.orp = null;
			};
			textBoxOrp.Enabled = checkBox_textBoxOrp.Checked = hasOrp;
			SetValidationResult(Model.ValidatePou, labelPouError);
			// pou is the last optional text field. Its row at y 404 is the last text row, above
			// the two date rows at 425 and 446.
			var hasPou = (textBoxPou.Text = Model.pou) != null;
			textBoxPou.TextChanged += (o, e) => TextBoxPouChanged();
			textBoxPou.KeyUp += (o, e) => TextBoxPouChanged();
			checkBox_textBoxPou.Checked = textBoxPou.Enabled = hasPou;
			checkBox_textBoxPou.CheckedChanged += (e, o) =>
			{
				labelPouError.Visible = textBoxPou.Enabled = checkBox_textBoxPou.Checked;
				if (checkBox_textBoxPou.Checked)
				{
					Model.pou = textBoxPou.Text;
					textBoxPou.Select();
				}
				else Model.pou = null;
			};
			// After this line the eighteen optional text fields are bound. The two date fields
			// below keep the check-then-subscribe order but use Visible and ValueChanged instead
			// of Enabled and TextChanged.
			textBoxPou.Enabled = checkBox_textBoxPou.Checked = hasPou;
            // The date fields toggle Visible rather than Enabled, so an unticked date is hidden
            // entirely instead of greyed out.
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is written only when the model has a date. Otherwise it keeps its own
            // default value, and that value is what ticking the checkbox later copies into the
            // model.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;
            // This is set before ValueChanged and CheckedChanged are subscribed, so the initial
            // state does not write into the model.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            // ValueChanged is attached after the initial Value write, so loading a date does not
            // run NullableDatePickerPlati_odChanged or touch the model.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            // While unticked, the picker is hidden, so the user cannot change its value until the
            // field is ticked again.
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // The picker is made visible before its value is copied. The Select call below
                // then works on a visible control and can take focus.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                // An untick arrives here either from a click or from
                // NullableDatePickerPlati_odChanged after the picker value becomes null.
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // Ticking copies the picker's current value, which may be its default rather
                    // than a date the user chose.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    // Focus moves to the picker on every tick, including ticks made in code after
                    // a model change.
                    nullableDatePickerPlati_od.Select();
                }
                else Model.plati_od = null;
            };
            // Same value as above, so no CheckedChanged is raised here.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            // plati_do is validated on its loaded value before the picker is touched, in the same
            // order as plati_od.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            // Same handling as plati_od: the picker is written only when a date exists.
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            // Subscribing after the Value write keeps loading silent. From here on, every picker
            // change is copied into Model.plati_do.
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            // Like the text fields, this handler does not revalidate after writing Model.plati_do.
            // The label is refreshed only through PropertyChanged or
            // NullableDatePickerPlati_doChanged.
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                // Picker and error label are shown or hidden together, so a hidden date never
                // shows a validation message beside an empty row.
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    // Example: ticking plati_do while the model is null stores the picker's
                    // current value, which is either the date last shown or the default set when
                    // the picker was created.
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else Model.plati_do = null;
            };
            // With the checkbox already equal to Model.plati_do.HasValue, this raises no
            // CheckedChanged, and the model keeps its loaded date.
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

            // Keeps the controls in step with changes made to the model from elsewhere. The
            // subscription is on the passed model, which is the same instance as Model at this
            // point. Property names are matched as literal strings, so renaming a model property
            // silently stops its refresh.
            model.PropertyChanged += (o, e) =>
            {
                // Only the twenty-two listed names are handled. A null or empty name, which by the
                // usual PropertyChanged convention means all properties changed, matches no branch
                // and refreshes nothing.
                if (e.PropertyName == "kod")
                {
                    // When the text differs, setting Text raises TextChanged, which runs
                    // TextBoxKodChanged and writes the value back into the model.
                    textBoxKod.Text = Model.kod;
                    // This validation runs even if TextBoxKodChanged has just validated through
                    // TextChanged. When the text was already equal, it is the only validation the
                    // new value gets.
                    SetValidationResult(Model.ValidateKod, labelKodError);
                }
                else if (e.PropertyName == "icopcz")
                {
                    // Example: if icopcz becomes "" while the box shows "A1", setting Text raises
                    // TextChanged, TextBoxIcopczChanged stores null, and the model ends as null.
                    // If the box was already empty, no event fires and "" stays in the model.
                    textBoxIcopcz.Text = Model.icopcz;
                    SetValidationResult(Model.ValidateIcopcz, labelIcopczError);
                }
                else if (e.PropertyName == "ico")
                {
                    // For optional fields, the write-back also sets the checkbox from the new
                    // value. A null from the model empties the box and unticks it.
                    textBoxIco.Text = Model.ico;
                    // Example: ico going from null to "X" while unticked sets the text.
                    // TextBoxIcoChanged then ticks the checkbox, and CheckedChanged enables the
                    // box, shows the label, copies "X" back into the model and selects the box.
                    SetValidationResult(Model.ValidateIco, labelIcoError);
                }
                else if (e.PropertyName == "pcz")
                {
                    textBoxPcz.Text = Model.pcz;
                    // The write-back can raise PropertyChanged for pcz again. The loop ends
                    // because that second pass finds the box text already equal and raises no
                    // TextChanged.
                    SetValidationResult(Model.ValidatePcz, labelPczError);
                }
                else if (e.PropertyName == "krajn")
                {
                    textBoxKrajn.Text = Model.krajn;
                    SetValidationResult(Model.ValidateKrajn, labelKrajnError);
                }
                else if (e.PropertyName == "okresn")
                {
                    // Text is assigned from the model even when the field is unticked. A non-empty
                    // okresn then ticks the field through TextBoxOkresnChanged.
                    textBoxOkresn.Text = Model.okresn;
                    SetValidationResult(Model.ValidateOkresn, labelOkresnError);
                }
                else if (e.PropertyName == "drzar")
                {
                    textBoxDrzar.Text = Model.drzar;
                    SetValidationResult(Model.ValidateDrzar, labelDrzarError);
                }
                else if (e.PropertyName == "rezort")
                {
                    textBoxRezort.Text = Model.rezort;
                    SetValidationResult(Model.ValidateRezort, labelRezortError);
                }
                else if (e.PropertyName == "zujedn")
                {
                    textBoxZujedn.Text = Model.zujedn;
                    SetValidationResult(Model.ValidateZujedn, labelZujednError);
                }
                else if (e.PropertyName == "naz")
                {
                    textBoxNaz.Text = Model.naz;
                    SetValidationResult(Model.ValidateNaz, labelNazError);
                }
                else if (e.PropertyName == "zknaz")
                {
                    textBoxZknaz.Text = Model.zknaz;
                    SetValidationResult(Model.ValidateZknaz, labelZknazError);
                }
                else if (e.PropertyName == "ulice")
                {
                    textBoxUlice.Text = Model.ulice;
                    SetValidationResult(Model.ValidateUlice, labelUliceError);
                }
                else if (e.PropertyName == "cisdom")
                {
                    textBoxCisdom.Text = Model.cisdom;
                    // A cisdom changed elsewhere to the same text as the box raises no
                    // TextChanged. Only this validation call then updates labelCisdomError.
                    SetValidationResult(Model.ValidateCisdom, labelCisdomError);
                }
                else if (e.PropertyName == "cisori")
                {
                    textBoxCisori.Text = Model.cisori;
                    SetValidationResult(Model.ValidateCisori, labelCisoriError);
                }
                else if (e.PropertyName == "valrivia")
                {
                    textBoxValrivia.Text = Model.valrivia;
                    SetValidationResult(Model.ValidateValrivia, labelValriviaError);
                }
                else if (e.PropertyName == "nazob")
                {
                    textBoxNazob.Text = Model.nazob;
                    SetValidationResult(Model.ValidateNazob, labelNazobError);
                }
                else if (e.PropertyName == "zriz")
                {
                    textBoxZriz.Text = Model.zriz;
                    SetValidationResult(Model.ValidateZriz, labelZrizError);
                }
                else if (e.PropertyName == "typorg")
                {
                    textBoxTyporg.Text = Model.typorg;
                    SetValidationResult(Model.ValidateTyporg, labelTyporgError);
                }
                else if (e.PropertyName == "orp")
                {
                    textBoxOrp.Text = Model.orp;
                    SetValidationResult(Model.ValidateOrp, labelOrpError);
                }
                else if (e.PropertyName == "pou")
                {
                    textBoxPou.Text = Model.pou;
                    SetValidationResult(Model.ValidatePou, labelPouError);
                }
                else if (e.PropertyName == "plati_od")
                {
                    // A null date here runs NullableDatePickerPlati_odChanged through
                    // ValueChanged, if the picker raises it. That unticks and hides the field.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    // Unlike BindExact, this branch writes the picker even for null, so the
                    // picker's own handling of a null Value applies.
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    // Example: plati_do set from elsewhere while unticked. The picker gets the
                    // date; if its ValueChanged fires, NullableDatePickerPlati_doChanged ticks the
                    // checkbox, which shows the picker and copies its value back into
                    // Model.plati_do.
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }

            };
            // Layout runs after all visibility flags are final, so hidden date pickers take no
            // vertical space.
            VerticalFlowLayout.DoLayout(this);
            // Raised last, once the model, controls and handlers are all in place.
            OnBound();
		}
        
  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxKodChanged()
        {
            // An empty box is stored as null, not as an empty string. Kod has no checkbox, so
            // clearing it only leaves the value null for ValidateKod to judge.
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            // Validation follows the model write, so the label always judges the value just
            // stored, including null for an emptied box.
            SetValidationResult(Model.ValidateKod, labelKodError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        /// <summary>
        /// Same conversion as kod. Whitespace-only text such as " " is not empty, so it is stored
        /// unchanged.
        /// </summary>
        public void TextBoxIcopczChanged()
        {
            Model.icopcz = textBoxIcopcz.Text == "" ? null : textBoxIcopcz.Text;
            SetValidationResult(Model.ValidateIcopcz, labelIcopczError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxIcoChanged()
        {
			// Empty text maps to null, so a cleared field counts as absent.
			Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text;
			// Typing into the box ticks the checkbox. Clearing it unticks the checkbox, and
			// CheckedChanged then disables the box and sets Model.ico to null. The user must tick
			// it again to type more.
			checkBox_textBoxIco.Checked = Model.ico != null;
            // If the field was just unticked, CheckedChanged has already hidden labelIcoError, so
            // the message set here for null stays hidden until the next tick.
            SetValidationResult(Model.ValidateIco, labelIcoError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxPczChanged()
        {
			// Same rule as ico: an empty box becomes null and unticks the field. This applies to
			// every optional text field below.
			Model.pcz = textBoxPcz.Text == "" ? null : textBoxPcz.Text;
			// Setting Checked to its current value raises no CheckedChanged. Typing into an
			// already ticked box therefore does not rerun the tick logic or move focus.
			checkBox_textBoxPcz.Checked = Model.pcz != null;
            SetValidationResult(Model.ValidatePcz, labelPczError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxKrajnChanged()
        {
			// Example: clearing krajn from "19" to "" stores null and unticks the checkbox.
			// CheckedChanged then disables the box and writes null to the model once more.
			Model.krajn = textBoxKrajn.Text == "" ? null : textBoxKrajn.Text;
			checkBox_textBoxKrajn.Checked = Model.krajn != null;
            SetValidationResult(Model.ValidateKrajn, labelKrajnError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxOkresnChanged()
        {
			// When okresn text changes in code while the field is unticked, a non-empty value
			// ticks the checkbox here. CheckedChanged then enables the box and copies the same
			// text to the model again.
			Model.okresn = textBoxOkresn.Text == "" ? null : textBoxOkresn.Text;
			checkBox_textBoxOkresn.Checked = Model.okresn != null;
            SetValidationResult(Model.ValidateOkresn, labelOkresnError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxDrzarChanged()
        {
			// Both TextChanged and KeyUp reach this method. The second call in a row finds the
			// checkbox already set and only repeats the model write and validation.
			Model.drzar = textBoxDrzar.Text == "" ? null : textBoxDrzar.Text;
			checkBox_textBoxDrzar.Checked = Model.drzar != null;
            SetValidationResult(Model.ValidateDrzar, labelDrzarError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxRezortChanged()
        {
			Model.rezort = textBoxRezort.Text == "" ? null : textBoxRezort.Text;
			checkBox_textBoxRezort.Checked = Model.rezort != null;
            SetValidationResult(Model.ValidateRezort, labelRezortError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxZujednChanged()
        {
			// The model is written even when ValidateZujedn rejects the text. The label reports
			// the problem but does not block the edit.
			Model.zujedn = textBoxZujedn.Text == "" ? null : textBoxZujedn.Text;
			checkBox_textBoxZujedn.Checked = Model.zujedn != null;
            SetValidationResult(Model.ValidateZujedn, labelZujednError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxNazChanged()
        {
			// For naz, an empty string typed into the box never reaches the model; it becomes null
			// and unticks the field.
			Model.naz = textBoxNaz.Text == "" ? null : textBoxNaz.Text;
			checkBox_textBoxNaz.Checked = Model.naz != null;
            SetValidationResult(Model.ValidateNaz, labelNazError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxZknazChanged()
        {
			Model.zknaz = textBoxZknaz.Text == "" ? null : textBoxZknaz.Text;
			checkBox_textBoxZknaz.Checked = Model.zknaz != null;
            SetValidationResult(Model.ValidateZknaz, labelZknazError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxUliceChanged()
        {
			Model.ulice = textBoxUlice.Text == "" ? null : textBoxUlice.Text;
			checkBox_textBoxUlice.Checked = Model.ulice != null;
            SetValidationResult(Model.ValidateUlice, labelUliceError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxCisdomChanged()
        {
			// This method is also what the cisdom PropertyChanged branch ends up calling, through
			// TextChanged, whenever a model change alters the box text.
			Model.cisdom = textBoxCisdom.Text == "" ? null : textBoxCisdom.Text;
			checkBox_textBoxCisdom.Checked = Model.cisdom != null;
            SetValidationResult(Model.ValidateCisdom, labelCisdomError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxCisoriChanged()
        {
			Model.cisori = textBoxCisori.Text == "" ? null : textBoxCisori.Text;
			checkBox_textBoxCisori.Checked = Model.cisori != null;
            SetValidationResult(Model.ValidateCisori, labelCisoriError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxValriviaChanged()
        {
			// Model.valrivia is assigned before the checkbox is touched, so the CheckedChanged
			// handler sees the new value when it runs.
			Model.valrivia = textBoxValrivia.Text == "" ? null : textBoxValrivia.Text;
			checkBox_textBoxValrivia.Checked = Model.valrivia != null;
            SetValidationResult(Model.ValidateValrivia, labelValriviaError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxNazobChanged()
        {
			Model.nazob = textBoxNazob.Text == "" ? null : textBoxNazob.Text;
			checkBox_textBoxNazob.Checked = Model.nazob != null;
            SetValidationResult(Model.ValidateNazob, labelNazobError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxZrizChanged()
        {
			// If the model raises PropertyChanged for this write, the zriz branch sets Text to the
			// same string and no second TextChanged follows.
			Model.zriz = textBoxZriz.Text == "" ? null : textBoxZriz.Text;
			checkBox_textBoxZriz.Checked = Model.zriz != null;
            SetValidationResult(Model.ValidateZriz, labelZrizError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxTyporgChanged()
        {
			Model.typorg = textBoxTyporg.Text == "" ? null : textBoxTyporg.Text;
			checkBox_textBoxTyporg.Checked = Model.typorg != null;
            SetValidationResult(Model.ValidateTyporg, labelTyporgError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxOrpChanged()
        {
			// Example: typing "0" into an empty ticked orp box stores "0" and leaves the checkbox
			// ticked; deleting it again stores null and unticks.
			Model.orp = textBoxOrp.Text == "" ? null : textBoxOrp.Text;
			checkBox_textBoxOrp.Checked = Model.orp != null;
            SetValidationResult(Model.ValidateOrp, labelOrpError);
        }  		/// <summary>Přenese hodnotu textového pole do modelu a zvaliduje ji</summary>
        public void TextBoxPouChanged()
        {
			// pou is the last text field with this pattern. The two date pickers follow with their
			// own Changed methods.
			Model.pou = textBoxPou.Text == "" ? null : textBoxPou.Text;
			checkBox_textBoxPou.Checked = Model.pou != null;
            SetValidationResult(Model.ValidatePou, labelPouError);
        }
        /// <summary>Přenese hodnotu datového pole do modelu a zvaliduje ji</summary>
        public void NullableDatePickerPlati_odChanged()
        {
            // A null from the picker clears the model value. The next line then unticks the
            // checkbox, which hides the picker through CheckedChanged.
            Model.plati_od = nullableDatePickerPlati_od.Value;
			// Example: a date arriving while the field is unticked ticks it here, and
			// CheckedChanged shows the picker, copies the same date into the model and selects the
			// picker.
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            // Validation runs last, so the label judges the final model value after any tick or
            // untick above.
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        /// <summary>Přenese hodnotu datového pole do modelu a zvaliduje ji</summary>
        public void NullableDatePickerPlati_doChanged()
        {
            // Same rule as plati_od.
            Model.plati_do = nullableDatePickerPlati_do.Value;
			// A null picker value clears Model.plati_do and unticks the field, which hides the
			// picker and its error label.
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            // As with plati_od, the label is refreshed only after the checkbox has settled.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

  		/// <summary>Vytvoří instanci uživatelského prvku</summary>
		public void InitializeComponent()
		{
            label_textBoxKod = new Label();
            textBoxKod = new TextBox();
            labelKodError = new Label();
            label_textBoxIcopcz = new Label();
            textBoxIcopcz = new TextBox();
            labelIcopczError = new Label();
            checkBox_textBoxIco = new CheckBox();
            textBoxIco = new TextBox();
            labelIcoError = new Label();
            checkBox_textBoxPcz = new CheckBox();
            textBoxPcz = new TextBox();
            labelPczError = new Label();
            checkBox_textBoxKrajn = new CheckBox();
            textBoxKrajn = new TextBox();
            labelKrajnError = new Label();
            checkBox_textBoxOkresn = new CheckBox();
            textBoxOkresn = new TextBox();
            labelOkresnError = new Label();
            checkBox_textBoxDrzar = new CheckBox();
            textBoxDrzar = new TextBox();
            labelDrzarError = new Label();
            checkBox_textBoxRezort = new CheckBox();
            textBoxRezort = new TextBox();
            labelRezortError = new Label();
            checkBox_textBoxZujedn = new CheckBox();
            textBoxZujedn = new TextBox();
            labelZujednError = new Label();
            checkBox_textBoxNaz = new CheckBox();
            textBoxNaz = new TextBox();
            labelNazError = new Label();
            checkBox_textBoxZknaz = new CheckBox();
            textBoxZknaz = new TextBox();
            labelZknazError = new Label();
            checkBox_textBoxUlice = new CheckBox();
            textBoxUlice = new TextBox();
            labelUliceError = new Label();
            checkBox_textBoxCisdom = new CheckBox();
            textBoxCisdom = new TextBox();
            labelCisdomError = new Label();
            checkBox_textBoxCisori = new CheckBox();
            textBoxCisori = new TextBox();
            labelCisoriError = new Label();
            checkBox_textBoxValrivia = new CheckBox();
            textBoxValrivia = new TextBox();
            labelValriviaError = new Label();
            checkBox_textBoxNazob = new CheckBox();
            textBoxNazob = new TextBox();
            labelNazobError = new Label();
            checkBox_textBoxZriz = new CheckBox();
            textBoxZriz = new TextBox();
            labelZrizError = new Label();
            checkBox_textBoxTyporg = new CheckBox();
            textBoxTyporg = new TextBox();
            labelTyporgError = new Label();
            checkBox_textBoxOrp = new CheckBox();
            textBoxOrp = new TextBox();
            labelOrpError = new Label();
            checkBox_textBoxPou = new CheckBox();
            textBoxPou = new TextBox();
            labelPouError = new Label();
            checkBox_nullableDatePickerPlati_od = new CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new Label();
            checkBox_nullableDatePickerPlati_do = new CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new Label();
			SuspendLayout();
			//
			// Controls
			//
            Controls.Add(label_textBoxKod);
            Controls.Add(textBoxKod);
            Controls.Add(labelKodError);
            Controls.Add(label_textBoxIcopcz);
            Controls.Add(textBoxIcopcz);
            Controls.Add(labelIcopczError);
            Controls.Add(checkBox_textBoxIco);
            Controls.Add(textBoxIco);
            Controls.Add(labelIcoError);
            Controls.Add(checkBox_textBoxPcz);
            Controls.Add(textBoxPcz);
            Controls.Add(labelPczError);
            Controls.Add(checkBox_textBoxKrajn);
            Controls.Add(textBoxKrajn);
            Controls.Add(labelKrajnError);
            Controls.Add(checkBox_textBoxOkresn);
            Controls.Add(textBoxOkresn);
            Controls.Add(labelOkresnError);
            Controls.Add(checkBox_textBoxDrzar);
            Controls.Add(textBoxDrzar);
            Controls.Add(labelDrzarError);
            Controls.Add(checkBox_textBoxRezort);
            Controls.Add(textBoxRezort);
            Controls.Add(labelRezortError);
            Controls.Add(checkBox_textBoxZujedn);
            Controls.Add(textBoxZujedn);
            Controls.Add(labelZujednError);
            Controls.Add(checkBox_textBoxNaz);
            Controls.Add(textBoxNaz);
            Controls.Add(labelNazError);
            Controls.Add(checkBox_textBoxZknaz);
            Controls.Add(textBoxZknaz);
            Controls.Add(labelZknazError);
            Controls.Add(checkBox_textBoxUlice);
            Controls.Add(textBoxUlice);
            Controls.Add(labelUliceError);
            Controls.Add(checkBox_textBoxCisdom);
            Controls.Add(textBoxCisdom);
            Controls.Add(labelCisdomError);
            Controls.Add(checkBox_textBoxCisori);
            Controls.Add(textBoxCisori);
            Controls.Add(labelCisoriError);
            Controls.Add(checkBox_textBoxValrivia);
            Controls.Add(textBoxValrivia);
            Controls.Add(labelValriviaError);
            Controls.Add(checkBox_textBoxNazob);
            Controls.Add(textBoxNazob);
            Controls.Add(labelNazobError);
            Controls.Add(checkBox_textBoxZriz);
            Controls.Add(textBoxZriz);
            Controls.Add(labelZrizError);
            Controls.Add(checkBox_textBoxTyporg);
            Controls.Add(textBoxTyporg);
            Controls.Add(labelTyporgError);
            Controls.Add(checkBox_textBoxOrp);
            Controls.Add(textBoxOrp);
            Controls.Add(labelOrpError);
            Controls.Add(checkBox_textBoxPou);
            Controls.Add(textBoxPou);
            Controls.Add(labelPouError);
            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);
            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);
			//
			// label_textBoxKod
			//
			label_textBoxKod.Name = "label_textBoxKod";
			label_textBoxKod.Location = new Point(5, 5);
			label_textBoxKod.Size = new Size(150, 21);
			label_textBoxKod.Text = "kod";
			label_textBoxKod.AutoEllipsis = true;
			label_textBoxKod.SetToolTip("Kód zdravotnického zařízení");
			label_textBoxKod.Padding = new Padding(0, 0, 0, 0);
			label_textBoxKod.Margin = new Padding(0, 0, 0, 0);
			textBoxKod.Name = "textBoxKod";
			textBoxKod.Location = new Point(156, 5);
			textBoxKod.Size = new Size(300, 21);
			textBoxKod.BorderStyle = BorderStyle.FixedSingle;
			textBoxKod.SetToolTip("Kód zdravotnického zařízení");
			textBoxKod.Padding = new Padding(0, 0, 0, 0);
			textBoxKod.Margin = new Padding(0, 0, 0, 0);
            labelKodError.Name = "labelKodError";
            labelKodError.Location = new Point(457, 5);
            labelKodError.Size = new Size(150, 21);
            labelKodError.AutoEllipsis = true;
            labelKodError.ForeColor = Color.Red;
            labelKodError.Padding = new Padding(0, 0, 0, 0);
            labelKodError.Margin = new Padding(0, 0, 0, 0);
			label_textBoxIcopcz.Name = "label_textBoxIcopcz";
			label_textBoxIcopcz.Location = new Point(5, 26);
			label_textBoxIcopcz.Size = new Size(150, 21);
			label_textBoxIcopcz.Text = "icopcz";
			label_textBoxIcopcz.AutoEllipsis = true;
			label_textBoxIcopcz.SetToolTip("IcoPcz");
			label_textBoxIcopcz.Padding = new Padding(0, 0, 0, 0);
			label_textBoxIcopcz.Margin = new Padding(0, 0, 0, 0);
			textBoxIcopcz.Name = "textBoxIcopcz";
			textBoxIcopcz.Location = new Point(156, 26);
			textBoxIcopcz.Size = new Size(300, 21);
			textBoxIcopcz.BorderStyle = BorderStyle.FixedSingle;
			textBoxIcopcz.SetToolTip("IcoPcz");
			textBoxIcopcz.Padding = new Padding(0, 0, 0, 0);
			textBoxIcopcz.Margin = new Padding(0, 0, 0, 0);
            labelIcopczError.Name = "labelIcopczError";
            labelIcopczError.Location = new Point(457, 26);
            labelIcopczError.Size = new Size(150, 21);
            labelIcopczError.AutoEllipsis = true;
            labelIcopczError.ForeColor = Color.Red;
            labelIcopczError.Padding = new Padding(0, 0, 0, 0);
            labelIcopczError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxIco.Name = "checkBox_textBoxIco";
			checkBox_textBoxIco.Location = new Point(5, 47);
			checkBox_textBoxIco.Size = new Size(150, 21);
			checkBox_textBoxIco.Text = "ico";
			checkBox_textBoxIco.AutoEllipsis = true;
			checkBox_textBoxIco.SetToolTip("Ico");
			checkBox_textBoxIco.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxIco.Margin = new Padding(0, 0, 0, 0);
			textBoxIco.Name = "textBoxIco";
			textBoxIco.Location = new Point(156, 47);
			textBoxIco.Size = new Size(300, 21);
			textBoxIco.BorderStyle = BorderStyle.FixedSingle;
			textBoxIco.SetToolTip("Ico");
			textBoxIco.Padding = new Padding(0, 0, 0, 0);
			textBoxIco.Margin = new Padding(0, 0, 0, 0);
            labelIcoError.Name = "labelIcoError";
            labelIcoError.Location = new Point(457, 47);
            labelIcoError.Size = new Size(150, 21);
            labelIcoError.AutoEllipsis = true;
            labelIcoError.ForeColor = Color.Red;
            labelIcoError.Padding = new Padding(0, 0, 0, 0);
            labelIcoError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxPcz.Name = "checkBox_textBoxPcz";
			checkBox_textBoxPcz.Location = new Point(5, 68);
			checkBox_textBoxPcz.Size = new Size(150, 21);
			checkBox_textBoxPcz.Text = "pcz";
			checkBox_textBoxPcz.AutoEllipsis = true;
			checkBox_textBoxPcz.SetToolTip("PoradoveCisloZarizeni");
			checkBox_textBoxPcz.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxPcz.Margin = new Padding(0, 0, 0, 0);
			textBoxPcz.Name = "textBoxPcz";
			textBoxPcz.Location = new Point(156, 68);
			textBoxPcz.Size = new Size(300, 21);
			textBoxPcz.BorderStyle = BorderStyle.FixedSingle;
			textBoxPcz.SetToolTip("PoradoveCisloZarizeni");
			textBoxPcz.Padding = new Padding(0, 0, 0, 0);
			textBoxPcz.Margin = new Padding(0, 0, 0, 0);
            labelPczError.Name = "labelPczError";
            labelPczError.Location = new Point(457, 68);
            labelPczError.Size = new Size(150, 21);
            labelPczError.AutoEllipsis = true;
            labelPczError.ForeColor = Color.Red;
            labelPczError.Padding = new Padding(0, 0, 0, 0);
            labelPczError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxKrajn.Name = "checkBox_textBoxKrajn";
			checkBox_textBoxKrajn.Location = new Point(5, 89);
			checkBox_textBoxKrajn.Size = new Size(150, 21);
			checkBox_textBoxKrajn.Text = "krajn";
			checkBox_textBoxKrajn.AutoEllipsis = true;
			checkBox_textBoxKrajn.SetToolTip("KrajKod");
			checkBox_textBoxKrajn.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxKrajn.Margin = new Padding(0, 0, 0, 0);
			textBoxKrajn.Name = "textBoxKrajn";
			textBoxKrajn.Location = new Point(156, 89);
			textBoxKrajn.Size = new Size(300, 21);
			textBoxKrajn.BorderStyle = BorderStyle.FixedSingle;
			textBoxKrajn.SetToolTip("KrajKod");
			textBoxKrajn.Padding = new Padding(0, 0, 0, 0);
			textBoxKrajn.Margin = new Padding(0, 0, 0, 0);
            labelKrajnError.Name = "labelKrajnError";
            labelKrajnError.Location = new Point(457, 89);
            labelKrajnError.Size = new Size(150, 21);
            labelKrajnError.AutoEllipsis = true;
            labelKrajnError.ForeColor = Color.Red;
            labelKrajnError.Padding = new Padding(0, 0, 0, 0);
            labelKrajnError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxOkresn.Name = "checkBox_textBoxOkresn";
			checkBox_textBoxOkresn.Location = new Point(5, 110);
			checkBox_textBoxOkresn.Size = new Size(150, 21);
			checkBox_textBoxOkresn.Text = "okresn";
			checkBox_textBoxOkresn.AutoEllipsis = true;
			checkBox_textBoxOkresn.SetToolTip("OkresKod");
			checkBox_textBoxOkresn.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxOkresn.Margin = new Padding(0, 0, 0, 0);
			textBoxOkresn.Name = "textBoxOkresn";
			textBoxOkresn.Location = new Point(156, 110);
			textBoxOkresn.Size = new Size(300, 21);
			textBoxOkresn.BorderStyle = BorderStyle.FixedSingle;
			textBoxOkresn.SetToolTip("OkresKod");
			textBoxOkresn.Padding = new Padding(0, 0, 0, 0);
			textBoxOkresn.Margin = new Padding(0, 0, 0, 0);
            labelOkresnError.Name = "labelOkresnError";
            labelOkresnError.Location = new Point(457, 110);
            labelOkresnError.Size = new Size(150, 21);
            labelOkresnError.AutoEllipsis = true;
            labelOkresnError.ForeColor = Color.Red;
            labelOkresnError.Padding = new Padding(0, 0, 0, 0);
            labelOkresnError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxDrzar.Name = "checkBox_textBoxDrzar";
			checkBox_textBoxDrzar.Location = new Point(5, 131);
			checkBox_textBoxDrzar.Size = new Size(150, 21);
			checkBox_textBoxDrzar.Text = "drzar";
			checkBox_textBoxDrzar.AutoEllipsis = true;
			checkBox_textBoxDrzar.SetToolTip("DruhZarizeniKod");
			checkBox_textBoxDrzar.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxDrzar.Margin = new Padding(0, 0, 0, 0);
			textBoxDrzar.Name = "textBoxDrzar";
			textBoxDrzar.Location = new Point(156, 131);
			textBoxDrzar.Size = new Size(300, 21);
			textBoxDrzar.BorderStyle = BorderStyle.FixedSingle;
			textBoxDrzar.SetToolTip("DruhZarizeniKod");
			textBoxDrzar.Padding = new Padding(0, 0, 0, 0);
			textBoxDrzar.Margin = new Padding(0, 0, 0, 0);
            labelDrzarError.Name = "labelDrzarError";
            labelDrzarError.Location = new Point(457, 131);
            labelDrzarError.Size = new Size(150, 21);
            labelDrzarError.AutoEllipsis = true;
            labelDrzarError.ForeColor = Color.Red;
            labelDrzarError.Padding = new Padding(0, 0, 0, 0);
            labelDrzarError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxRezort.Name = "checkBox_textBoxRezort";
			checkBox_textBoxRezort.Location = new Point(5, 152);
			checkBox_textBoxRezort.Size = new Size(150, 21);
			checkBox_textBoxRezort.Text = "rezort";
			checkBox_textBoxRezort.AutoEllipsis = true;
			checkBox_textBoxRezort.SetToolTip("RezortKod");
			checkBox_textBoxRezort.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxRezort.Margin = new Padding(0, 0, 0, 0);
			textBoxRezort.Name = "textBoxRezort";
			textBoxRezort.Location = new Point(156, 152);
			textBoxRezort.Size = new Size(300, 21);
			textBoxRezort.BorderStyle = BorderStyle.FixedSingle;
			textBoxRezort.SetToolTip("RezortKod");
			textBoxRezort.Padding = new Padding(0, 0, 0, 0);
			textBoxRezort.Margin = new Padding(0, 0, 0, 0);
            labelRezortError.Name = "labelRezortError";
            labelRezortError.Location = new Point(457, 152);
            labelRezortError.Size = new Size(150, 21);
            labelRezortError.AutoEllipsis = true;
            labelRezortError.ForeColor = Color.Red;
            labelRezortError.Padding = new Padding(0, 0, 0, 0);
            labelRezortError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxZujedn.Name = "checkBox_textBoxZujedn";
			checkBox_textBoxZujedn.Location = new Point(5, 173);
			checkBox_textBoxZujedn.Size = new Size(150, 21);
			checkBox_textBoxZujedn.Text = "zujedn";
			checkBox_textBoxZujedn.AutoEllipsis = true;
			checkBox_textBoxZujedn.SetToolTip("ObecCislo");
			checkBox_textBoxZujedn.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxZujedn.Margin = new Padding(0, 0, 0, 0);
			textBoxZujedn.Name = "textBoxZujedn";
			textBoxZujedn.Location = new Point(156, 173);
			textBoxZujedn.Size = new Size(300, 21);
			textBoxZujedn.BorderStyle = BorderStyle.FixedSingle;
			textBoxZujedn.SetToolTip("ObecCislo");
			textBoxZujedn.Padding = new Padding(0, 0, 0, 0);
			textBoxZujedn.Margin = new Padding(0, 0, 0, 0);
            labelZujednError.Name = "labelZujednError";
            labelZujednError.Location = new Point(457, 173);
            labelZujednError.Size = new Size(150, 21);
            labelZujednError.AutoEllipsis = true;
            labelZujednError.ForeColor = Color.Red;
            labelZujednError.Padding = new Padding(0, 0, 0, 0);
            labelZujednError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxNaz.Name = "checkBox_textBoxNaz";
			checkBox_textBoxNaz.Location = new Point(5, 194);
			checkBox_textBoxNaz.Size = new Size(150, 21);
			checkBox_textBoxNaz.Text = "naz";
			checkBox_textBoxNaz.AutoEllipsis = true;
			checkBox_textBoxNaz.SetToolTip("Nazev");
			checkBox_textBoxNaz.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxNaz.Margin = new Padding(0, 0, 0, 0);
			textBoxNaz.Name = "textBoxNaz";
			textBoxNaz.Location = new Point(156, 194);
			textBoxNaz.Size = new Size(300, 21);
			textBoxNaz.BorderStyle = BorderStyle.FixedSingle;
			textBoxNaz.SetToolTip("Nazev");
			textBoxNaz.Padding = new Padding(0, 0, 0, 0);
			textBoxNaz.Margin = new Padding(0, 0, 0, 0);
            labelNazError.Name = "labelNazError";
            labelNazError.Location = new Point(457, 194);
            labelNazError.Size = new Size(150, 21);
            labelNazError.AutoEllipsis = true;
            labelNazError.ForeColor = Color.Red;
            labelNazError.Padding = new Padding(0, 0, 0, 0);
            labelNazError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxZknaz.Name = "checkBox_textBoxZknaz";
			checkBox_textBoxZknaz.Location = new Point(5, 215);
			checkBox_textBoxZknaz.Size = new Size(150, 21);
			checkBox_textBoxZknaz.Text = "zknaz";
			checkBox_textBoxZknaz.AutoEllipsis = true;
			checkBox_textBoxZknaz.SetToolTip("ZkracenyNazev");
			checkBox_textBoxZknaz.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxZknaz.Margin = new Padding(0, 0, 0, 0);
			textBoxZknaz.Name = "textBoxZknaz";
			textBoxZknaz.Location = new Point(156, 215);
			textBoxZknaz.Size = new Size(300, 21);
			textBoxZknaz.BorderStyle = BorderStyle.FixedSingle;
			textBoxZknaz.SetToolTip("ZkracenyNazev");
			textBoxZknaz.Padding = new Padding(0, 0, 0, 0);
			textBoxZknaz.Margin = new Padding(0, 0, 0, 0);
            labelZknazError.Name = "labelZknazError";
            labelZknazError.Location = new Point(457, 215);
            labelZknazError.Size = new Size(150, 21);
            labelZknazError.AutoEllipsis = true;
            labelZknazError.ForeColor = Color.Red;
            labelZknazError.Padding = new Padding(0, 0, 0, 0);
            labelZknazError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxUlice.Name = "checkBox_textBoxUlice";
			checkBox_textBoxUlice.Location = new Point(5, 236);
			checkBox_textBoxUlice.Size = new Size(150, 21);
			checkBox_textBoxUlice.Text = "ulice";
			checkBox_textBoxUlice.AutoEllipsis = true;
			checkBox_textBoxUlice.SetToolTip("Ulice");
			checkBox_textBoxUlice.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxUlice.Margin = new Padding(0, 0, 0, 0);
			textBoxUlice.Name = "textBoxUlice";
			textBoxUlice.Location = new Point(156, 236);
			textBoxUlice.Size = new Size(300, 21);
			textBoxUlice.BorderStyle = BorderStyle.FixedSingle;
			textBoxUlice.SetToolTip("Ulice");
			textBoxUlice.Padding = new Padding(0, 0, 0, 0);
			textBoxUlice.Margin = new Padding(0, 0, 0, 0);
            labelUliceError.Name = "labelUliceError";
            labelUliceError.Location = new Point(457, 236);
            labelUliceError.Size = new Size(150, 21);
            labelUliceError.AutoEllipsis = true;
            labelUliceError.ForeColor = Color.Red;
            labelUliceError.Padding = new Padding(0, 0, 0, 0);
            labelUliceError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxCisdom.Name = "checkBox_textBoxCisdom";
			checkBox_textBoxCisdom.Location = new Point(5, 257);
			checkBox_textBoxCisdom.Size = new Size(150, 21);
			checkBox_textBoxCisdom.Text = "cisdom";
			checkBox_textBoxCisdom.AutoEllipsis = true;
			checkBox_textBoxCisdom.SetToolTip("CisloPopisne");
			checkBox_textBoxCisdom.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxCisdom.Margin = new Padding(0, 0, 0, 0);
			textBoxCisdom.Name = "textBoxCisdom";
			textBoxCisdom.Location = new Point(156, 257);
			textBoxCisdom.Size = new Size(300, 21);
			textBoxCisdom.BorderStyle = BorderStyle.FixedSingle;
			textBoxCisdom.SetToolTip("CisloPopisne");
			textBoxCisdom.Padding = new Padding(0, 0, 0, 0);
			textBoxCisdom.Margin = new Padding(0, 0, 0, 0);
            labelCisdomError.Name = "labelCisdomError";
            labelCisdomError.Location = new Point(457, 257);
            labelCisdomError.Size = new Size(150, 21);
            labelCisdomError.AutoEllipsis = true;
            labelCisdomError.ForeColor = Color.Red;
            labelCisdomError.Padding = new Padding(0, 0, 0, 0);
            labelCisdomError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxCisori.Name = "checkBox_textBoxCisori";
			checkBox_textBoxCisori.Location = new Point(5, 278);
			checkBox_textBoxCisori.Size = new Size(150, 21);
			checkBox_textBoxCisori.Text = "cisori";
			checkBox_textBoxCisori.AutoEllipsis = true;
			checkBox_textBoxCisori.SetToolTip("CisloOrientacni");
			checkBox_textBoxCisori.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxCisori.Margin = new Padding(0, 0, 0, 0);
			textBoxCisori.Name = "textBoxCisori";
			textBoxCisori.Location = new Point(156, 278);
			textBoxCisori.Size = new Size(300, 21);
			textBoxCisori.BorderStyle = BorderStyle.FixedSingle;
			textBoxCisori.SetToolTip("CisloOrientacni");
			textBoxCisori.Padding = new Padding(0, 0, 0, 0);
			textBoxCisori.Margin = new Padding(0, 0, 0, 0);
            labelCisoriError.Name = "labelCisoriError";
            labelCisoriError.Location = new Point(457, 278);
            labelCisoriError.Size = new Size(150, 21);
            labelCisoriError.AutoEllipsis = true;
            labelCisoriError.ForeColor = Color.Red;
            labelCisoriError.Padding = new Padding(0, 0, 0, 0);
            labelCisoriError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxValrivia.Name = "checkBox_textBoxValrivia";
			checkBox_textBoxValrivia.Location = new Point(5, 299);
			checkBox_textBoxValrivia.Size = new Size(150, 21);
			checkBox_textBoxValrivia.Text = "valrivia";
			checkBox_textBoxValrivia.AutoEllipsis = true;
			checkBox_textBoxValrivia.SetToolTip("Valrivia");
			checkBox_textBoxValrivia.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxValrivia.Margin = new Padding(0, 0, 0, 0);
			textBoxValrivia.Name = "textBoxValrivia";
			textBoxValrivia.Location = new Point(156, 299);
			textBoxValrivia.Size = new Size(300, 21);
			textBoxValrivia.BorderStyle = BorderStyle.FixedSingle;
			textBoxValrivia.SetToolTip("Valrivia");
			textBoxValrivia.Padding = new Padding(0, 0, 0, 0);
			textBoxValrivia.Margin = new Padding(0, 0, 0, 0);
            labelValriviaError.Name = "labelValriviaError";
            labelValriviaError.Location = new Point(457, 299);
            labelValriviaError.Size = new Size(150, 21);
            labelValriviaError.AutoEllipsis = true;
            labelValriviaError.ForeColor = Color.Red;
            labelValriviaError.Padding = new Padding(0, 0, 0, 0);
            labelValriviaError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxNazob.Name = "checkBox_textBoxNazob";
			checkBox_textBoxNazob.Location = new Point(5, 320);
			checkBox_textBoxNazob.Size = new Size(150, 21);
			checkBox_textBoxNazob.Text = "nazob";
			checkBox_textBoxNazob.AutoEllipsis = true;
			checkBox_textBoxNazob.SetToolTip("ObecNazev");
			checkBox_textBoxNazob.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxNazob.Margin = new Padding(0, 0, 0, 0);
			textBoxNazob.Name = "textBoxNazob";
			textBoxNazob.Location = new Point(156, 320);
			textBoxNazob.Size = new Size(300, 21);
			textBoxNazob.BorderStyle = BorderStyle.FixedSingle;
			textBoxNazob.SetToolTip("ObecNazev");
			textBoxNazob.Padding = new Padding(0, 0, 0, 0);
			textBoxNazob.Margin = new Padding(0, 0, 0, 0);
            labelNazobError.Name = "labelNazobError";
            labelNazobError.Location = new Point(457, 320);
            labelNazobError.Size = new Size(150, 21);
            labelNazobError.AutoEllipsis = true;
            labelNazobError.ForeColor = Color.Red;
            labelNazobError.Padding = new Padding(0, 0, 0, 0);
            labelNazobError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxZriz.Name = "checkBox_textBoxZriz";
			checkBox_textBoxZriz.Location = new Point(5, 341);
			checkBox_textBoxZriz.Size = new Size(150, 21);
			checkBox_textBoxZriz.Text = "zriz";
			checkBox_textBoxZriz.AutoEllipsis = true;
			checkBox_textBoxZriz.SetToolTip("ZrizovatelKod");
			checkBox_textBoxZriz.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxZriz.Margin = new Padding(0, 0, 0, 0);
			textBoxZriz.Name = "textBoxZriz";
			textBoxZriz.Location = new Point(156, 341);
			textBoxZriz.Size = new Size(300, 21);
			textBoxZriz.BorderStyle = BorderStyle.FixedSingle;
			textBoxZriz.SetToolTip("ZrizovatelKod");
			textBoxZriz.Padding = new Padding(0, 0, 0, 0);
			textBoxZriz.Margin = new Padding(0, 0, 0, 0);
            labelZrizError.Name = "labelZrizError";
            labelZrizError.Location = new Point(457, 341);
            labelZrizError.Size = new Size(150, 21);
            labelZrizError.AutoEllipsis = true;
            labelZrizError.ForeColor = Color.Red;
            labelZrizError.Padding = new Padding(0, 0, 0, 0);
            labelZrizError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxTyporg.Name = "checkBox_textBoxTyporg";
			checkBox_textBoxTyporg.Location = new Point(5, 362);
			checkBox_textBoxTyporg.Size = new Size(150, 21);
			checkBox_textBoxTyporg.Text = "typorg";
			checkBox_textBoxTyporg.AutoEllipsis = true;
			checkBox_textBoxTyporg.SetToolTip("FormaHospodareniKod");
			checkBox_textBoxTyporg.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxTyporg.Margin = new Padding(0, 0, 0, 0);
			textBoxTyporg.Name = "textBoxTyporg";
			textBoxTyporg.Location = new Point(156, 362);
			textBoxTyporg.Size = new Size(300, 21);
			textBoxTyporg.BorderStyle = BorderStyle.FixedSingle;
			textBoxTyporg.SetToolTip("FormaHospodareniKod");
			textBoxTyporg.Padding = new Padding(0, 0, 0, 0);
			textBoxTyporg.Margin = new Padding(0, 0, 0, 0);
            labelTyporgError.Name = "labelTyporgError";
            labelTyporgError.Location = new Point(457, 362);
            labelTyporgError.Size = new Size(150, 21);
            labelTyporgError.AutoEllipsis = true;
            labelTyporgError.ForeColor = Color.Red;
            labelTyporgError.Padding = new Padding(0, 0, 0, 0);
            labelTyporgError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxOrp.Name = "checkBox_textBoxOrp";
			checkBox_textBoxOrp.Location = new Point(5, 383);
			checkBox_textBoxOrp.Size = new Size(150, 21);
			checkBox_textBoxOrp.Text = "orp";
			checkBox_textBoxOrp.AutoEllipsis = true;
			checkBox_textBoxOrp.SetToolTip("ObceSRozsirenouPusobnostiKod");
			checkBox_textBoxOrp.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxOrp.Margin = new Padding(0, 0, 0, 0);
			textBoxOrp.Name = "textBoxOrp";
			textBoxOrp.Location = new Point(156, 383);
			textBoxOrp.Size = new Size(300, 21);
			textBoxOrp.BorderStyle = BorderStyle.FixedSingle;
			textBoxOrp.SetToolTip("ObceSRozsirenouPusobnostiKod");
			textBoxOrp.Padding = new Padding(0, 0, 0, 0);
			textBoxOrp.Margin = new Padding(0, 0, 0, 0);
            labelOrpError.Name = "labelOrpError";
            labelOrpError.Location = new Point(457, 383);
            labelOrpError.Size = new Size(150, 21);
            labelOrpError.AutoEllipsis = true;
            labelOrpError.ForeColor = Color.Red;
            labelOrpError.Padding = new Padding(0, 0, 0, 0);
            labelOrpError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxPou.Name = "checkBox_textBoxPou";
			checkBox_textBoxPou.Location = new Point(5, 404);
			checkBox_textBoxPou.Size = new Size(150, 21);
			checkBox_textBoxPou.Text = "pou";
			checkBox_textBoxPou.AutoEllipsis = true;
			checkBox_textBoxPou.SetToolTip("ObceSPoverenymObecnimUrademKod");
			checkBox_textBoxPou.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxPou.Margin = new Padding(0, 0, 0, 0);
			textBoxPou.Name = "textBoxPou";
			textBoxPou.Location = new Point(156, 404);
			textBoxPou.Size = new Size(300, 21);
			textBoxPou.BorderStyle = BorderStyle.FixedSingle;
			textBoxPou.SetToolTip("ObceSPoverenymObecnimUrademKod");
			textBoxPou.Padding = new Padding(0, 0, 0, 0);
			textBoxPou.Margin = new Padding(0, 0, 0, 0);
            labelPouError.Name = "labelPouError";
            labelPouError.Location = new Point(457, 404);
            labelPouError.Size = new Size(150, 21);
            labelPouError.AutoEllipsis = true;
            labelPouError.ForeColor = Color.Red;
            labelPouError.Padding = new Padding(0, 0, 0, 0);
            labelPouError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 425);
            checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 425);
            nullableDatePickerPlati_od.Size = new Size(300, 21);
            nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 425);
            labelPlati_odError.Size = new Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = Color.Red;
            labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 446);
            checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 446);
            nullableDatePickerPlati_do.Size = new Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 446);
            labelPlati_doError.Size = new Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = Color.Red;
            labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			//
			// UserControlCiselnikZdravotnickeZarizeniVetaType
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(610, 472);
			Name = "userControlCiselnikZdravotnickeZarizeniVetaType";
			Text = "userControlCiselnikZdravotnickeZarizeniVetaType";
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ResumeLayout(false);
        }

        /// <summary>Textová reprezentace prvků uživatelského prvku</summary>
        public override string ToString()
        {
            // string.Concat on a single object gives an empty string for null, so controls that do
            // not exist yet cannot throw here.
            var parts = new[]
            {
                string.Concat(components),
                string.Concat(label_textBoxKod), string.Concat(textBoxKod), string.Concat(labelKodError),
                string.Concat(label_textBoxIcopcz), string.Concat(textBoxIcopcz), string.Concat(labelIcopczError),
                string.Concat(checkBox_textBoxIco), string.Concat(textBoxIco), string.Concat(labelIcoError),
                string.Concat(checkBox_textBoxPcz), string.Concat(textBoxPcz), string.Concat(labelPczError),
                string.Concat(checkBox_textBoxKrajn), string.Concat(textBoxKrajn), string.Concat(labelKrajnError),
                string.Concat(checkBox_textBoxOkresn), string.Concat(textBoxOkresn), string.Concat(labelOkresnError),
                string.Concat(checkBox_textBoxDrzar), string.Concat(textBoxDrzar), string.Concat(labelDrzarError),
                string.Concat(checkBox_textBoxRezort), string.Concat(textBoxRezort), string.Concat(labelRezortError),
                string.Concat(checkBox_textBoxZujedn), string.Concat(textBoxZujedn), string.Concat(labelZujednError),
                string.Concat(checkBox_textBoxNaz), string.Concat(textBoxNaz), string.Concat(labelNazError),
                string.Concat(checkBox_textBoxZknaz), string.Concat(textBoxZknaz), string.Concat(labelZknazError),
                string.Concat(checkBox_textBoxUlice), string.Concat(textBoxUlice), string.Concat(labelUliceError),
                string.Concat(checkBox_textBoxCisdom), string.Concat(textBoxCisdom), string.Concat(labelCisdomError),
                string.Concat(checkBox_textBoxCisori), string.Concat(textBoxCisori), string.Concat(labelCisoriError),
                string.Concat(checkBox_textBoxValrivia), string.Concat(textBoxValrivia), string.Concat(labelValriviaError),
                string.Concat(checkBox_textBoxNazob), string.Concat(textBoxNazob), string.Concat(labelNazobError),
                string.Concat(checkBox_textBoxZriz), string.Concat(textBoxZriz), string.Concat(labelZrizError),
                string.Concat(checkBox_textBoxTyporg), string.Concat(textBoxTyporg), string.Concat(labelTyporgError),
                string.Concat(checkBox_textBoxOrp), string.Concat(textBoxOrp), string.Concat(labelOrpError),
                string.Concat(checkBox_textBoxPou), string.Concat(textBoxPou), string.Concat(labelPouError),
                string.Concat(checkBox_nullableDatePickerPlati_od), string.Concat(nullableDatePickerPlati_od), string.Concat(labelPlati_odError),
                string.Concat(checkBox_nullableDatePickerPlati_do), string.Concat(nullableDatePickerPlati_do), string.Concat(labelPlati_doError)
            };
            // Empty entries are dropped so that null or blank-text controls leave no stray
            // separators. For example, three parts "a", "", "b" give "a, b".
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
    }
}
// Konec oblasti, kterou nelze editovat
