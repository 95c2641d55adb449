/*
 * Edits one ncmpatmlVetaType record in a WinForms user control: klic has a plain caption, while
 * n32, n55, poradi, plati_od and plati_do each have a checkbox that marks the value as present or
 * null. BindExact stores the model and fills the editors. It then attaches UI handlers that write
 * every edit back into Model and refresh the red error label from the matching Validate member.
 * Last, it subscribes ModelPropertyChanged, so changes made on the model side flow back into the
 * editors. Bind or BindExact must run before any handler touches Model.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Collections;           //dovednosti pracovat s kolekcema
using System.Collections.Generic;   //IE<typ>
using System.Collections.ObjectModel;   //ReadOnlyCollection<T>
using System.ComponentModel;        //aby fungovala anotace properties (zajímavé atributy)
using System.Data;                  //DataTable
using System.Drawing;               //barvy, fonty
using System.IO;                    //práce se soubory
using System.Linq;
using System.Resources;             //kvůli dlanagui.resx //https://msdn.microsoft.com/cs-cz/library/aax9twtk(v=vs.110).aspx Resources in Desktop Apps
using System.Runtime.InteropServices;//sys. zdroje Win API
using System.Threading;             //asyn zpracování
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;


///<summary>Neměnit! Generováno podle NcmpatmlVetaType</summary>
namespace Dasta4 //DastaGUI nemá namespace
{

    /// <summary>
    /// The base class receives the bound model through the Validatable override and the validation
    /// profile through Profile.
    /// </summary>
    public class UserControlNcmpatmlVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {

        /// <summary>
        /// InitializeComponent does not assign this field, so it stays null unless set elsewhere.
        /// ToString then drops it from its output.
        /// </summary>
        public System.ComponentModel.IContainer components;
        //https://msdn.microsoft.com/en-us/library/system.componentmodel.container%28v=vs.110%29.aspx
        //https://msdn.microsoft.com/en-us/library/system.componentmodel.icontainer%28v=vs.110%29.aspx

        public System.Windows.Forms.Label label_textBoxKlic;
        /// <summary>
        /// Each field takes one row of three controls: a caption or checkbox at x=5, an editor at
        /// x=156 and an error label at x=457. Rows are 21 px apart starting at y=5, so plati_do
        /// sits at y=110.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32;
        public System.Windows.Forms.TextBox textBoxN32;
        public System.Windows.Forms.Label labelN32Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55;
        public System.Windows.Forms.TextBox textBoxN55;
        public System.Windows.Forms.Label labelN55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;

        /// <summary>
        /// Null until the first BindExact, so the Changed handlers below must not run before
        /// binding.
        /// </summary>
        private Dasta4.Nclp.ncmpatmlVetaType _model;

        public Dasta4.Nclp.ncmpatmlVetaType Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Returns null before the first bind.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }

        private obvaRel.Xsd.ValidationProfile _profile;

        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get { return _profile; } set { _profile = value; }
        }
        /// <summary>
        /// Only builds the controls; no handlers are wired and Model stays null until Bind is
        /// called.
        /// </summary>
        public UserControlNcmpatmlVetaType()
        {
            InitializeComponent(); //ruční kód od VS.Net
        }
        ///<summary>Nahraje data do GUI z 'model'. Platný kontrakt: model != null</summary>
        public override void Bind(IValidatable model)
        {
            // Throws InvalidCastException if given any other IValidatable type.
            BindExact((Dasta4.Nclp.ncmpatmlVetaType)model);
        }
        ///<summary>Nahraje data do GUI z 'model'. Platný kontrakt: model != null</summary>
        public void BindExact(Dasta4.Nclp.ncmpatmlVetaType model)
        {
            // Rebinding the same instance returns here, so its handlers are not attached a second
            // time. Passing null when Model is already null also returns. Passing null after a
            // model is bound reaches Model.ValidateKlic and throws.
            if (Model == model) return;
            // The model is stored before any handler is attached, because every handler below
            // reads Model rather than the argument. Control handlers attached for an earlier, different
            // model are never detached, so they keep running against the current Model.
            if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= ModelPropertyChanged;
            Model = model;

            //klic
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // Text is set before this bind's handlers are attached, so on a first bind the
            // assignment does not call TextBoxKlicChanged.
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            // A keystroke raises both TextChanged and KeyUp, so the handler can run twice per key;
            // it is idempotent, rewriting the same value and validation.
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();//po BinderValueChanged() a jiném žádném nereaguje, tak tu explicitně
            //n32
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // This runs before CheckedChanged is hooked, so the initial state does not write into
            // the model. The later assignment sets the same value, so CheckedChanged does not fire
            // on a first bind.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();//po BinderValueChanged() a jiném žádném nereaguje, tak tu explicitně
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                // Checking copies the box text as it stands, so an empty box gives n32 = "" rather
                // than null. Unchecking clears the model value, and the line above hides the error
                // label together with disabling the editor.
                if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); } else Model.n32 = null;
            };
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            //n55
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();//po BinderValueChanged() a jiném žádném nereaguje, tak tu explicitně
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); } else Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            //poradi
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();//po BinderValueChanged() a jiném žádném nereaguje, tak tu explicitně
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            //plati_od
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is only assigned when a date exists, so an absent date leaves the picker
            // holding its previous value.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = (Date)Model.plati_od;
            // Date fields hide the picker instead of disabling it, unlike the text fields.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                // Checking copies whatever the picker currently holds, which after a rebind may be
                // a date left from an earlier record.
                if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            //plati_do
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = (Date)Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            ((INotifyPropertyChanged)Model).PropertyChanged += ModelPropertyChanged;
            // Runs after every Visible flag above is set, so the layout sees the final visibility
            // of the pickers and labels.
            VerticalFlowLayout.DoLayout(this);
            // Called only once the editors, handlers and subscription are all in place.
            OnBound();
        }
        ///<summary>Uživatel změnil hodnotu v UI. Platný kontrakt: Model is set, newValue != null</summary>
        public void TextBoxKlicChanged()
        {
            // An emptied box maps to null. klic has no checkbox, so this is its only way to become
            // null.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        ///<summary>Uživatel změnil hodnotu v UI. Platný kontrakt: Model is set, newValue != null</summary>
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Clearing the box unchecks the checkbox. Trace: the user deletes the last character,
            // so Text is "", n32 becomes null and Checked becomes false. CheckedChanged then
            // disables the box, hides labelN32Error and sets n32 to null again.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        ///<summary>Uživatel změnil hodnotu v UI. Platný kontrakt: Model is set, newValue != null</summary>
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            // Same flow as n32: an empty text gives null and unchecks checkBox_textBoxN55.
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        ///<summary>Uživatel změnil hodnotu v UI. Platný kontrakt: Model is set, newValue != null</summary>
        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            // Same flow as n32 for poradi.
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        ///<summary>Uživatel změnil hodnotu v UI. Platný kontrakt: Model is set, newValue != null</summary>
        public void NullableDatePickerPlati_odChanged()
        {
            // The picker value is copied as is, null included, and the checkbox follows whether it
            // is null.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        ///<summary>Uživatel změnil hodnotu v UI. Platný kontrakt: Model is set, newValue != null</summary>
        public void NullableDatePickerPlati_doChanged()
        {
            // Mirrors plati_od for the plati_do picker and checkbox.
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
        /// <summary>Required method for Designer support - do not modify the code in this method.</summary>
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            this.textBoxN32 = new System.Windows.Forms.TextBox();
            this.labelN32Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            this.textBoxN55 = new System.Windows.Forms.TextBox();
            this.labelN55Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // userControlNcmpatmlVetaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.checkBox_textBoxN32);
            this.Controls.Add(this.textBoxN32);
            this.Controls.Add(this.labelN32Error);
            this.Controls.Add(this.checkBox_textBoxN55);
            this.Controls.Add(this.textBoxN55);
            this.Controls.Add(this.labelN55Error);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.Controls.Add(this.labelPlati_odError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.Controls.Add(this.labelPlati_doError);
            this.Name = "userControlNcmpatmlVetaType";
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Text = "userControlNcmpatmlVetaType";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5); 
            this.Margin = new System.Windows.Forms.Padding(0);
            
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0); 
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxKlic
            // 
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0); 
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelKlicError
            // 
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0); 
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN32
            // 
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0); 
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN32
            // 
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0); 
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelN32Error
            // 
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0); 
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN55
            // 
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0); 
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN55
            // 
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0); 
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelN55Error
            // 
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0); 
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxPoradi
            // 
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0); 
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxPoradi
            // 
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0); 
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelPoradiError
            // 
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0); 
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0); 
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableDatePickerPlati_od
            // 
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0); 
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelPlati_odError
            // 
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0); 
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0); 
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableDatePickerPlati_do
            // 
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0); 
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelPlati_doError
            // 
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0); 
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
            
            this.ResumeLayout(false);
        }
        public override string ToString()
        {
            // Concatenating with "" turns a null control into "", and the Where filter drops those
            // entries. The result is the remaining controls' ToString texts joined by ", ".
            return LinqUtil.Join(new[] { components + "", label_textBoxKlic + "", textBoxKlic + "", labelKlicError + "", checkBox_textBoxN32 + "", textBoxN32 + "", labelN32Error + "", checkBox_textBoxN55 + "", textBoxN55 + "", labelN55Error + "", checkBox_textBoxPoradi + "", textBoxPoradi + "", labelPoradiError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "" }.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Routes by property name against the literal model member names; any other name is
        /// ignored.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "klic")
            {
                // Setting Text raises TextChanged, so TextBoxKlicChanged runs and writes the text
                // back into the model, with "" becoming null, then revalidates.
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            else if (e.PropertyName == "n32")
            {
                textBoxN32.Text = Model.n32;
                SetValidationResult(Model.ValidateN32, labelN32Error);
            }
            else if (e.PropertyName == "n55")
            {
                textBoxN55.Text = Model.n55;
                SetValidationResult(Model.ValidateN55, labelN55Error);
            }
            else if (e.PropertyName == "poradi")
            {
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            else if (e.PropertyName == "plati_od")
            {
                // Unlike BindExact, null is assigned to the picker here as well.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else if (e.PropertyName == "plati_do")
            {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        }
    }
}
