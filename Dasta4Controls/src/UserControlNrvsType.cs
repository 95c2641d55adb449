#pragma warning disable CS0693 // Type parameter has the same name as the type parameter from outer type

using obvaRel.Xsd;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControlNrvsType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Vyžadovaná proměnná návrháře.
        /// </summary>
        public System.ComponentModel.IContainer components;

        /// <summary>
        /// Each list in the record is shown by fields declared in the same order: a LinkLabelEx,
        /// the text column or columns of its grid, and then the DataGridViewEx itself. This first
        /// group and the five after it each have a single code column.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVduvvys;
        public obvaRel.Controls.LinkLabelEx linkLabelEx2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVmetoda;
        public obvaRel.Controls.LinkLabelEx linkLabelEx3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod3;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVvysetr;
        public obvaRel.Controls.LinkLabelEx linkLabelEx4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod4;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVpredne;
        public obvaRel.Controls.LinkLabelEx linkLabelEx5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod5;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVpostdg;
        public obvaRel.Controls.LinkLabelEx linkLabelEx6;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod6;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVvyspost;
        /// <summary>
        /// This grid group has five columns rather than one, and its remove hook below works on
        /// nrvvrType items instead of polozkaCiselnikaType entries.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx7;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgoro;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgomim;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgssiem;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKdo;
        public obvaRel.Controls.DataGridViewEx dataGridViewExNrvvr;
        public obvaRel.Controls.LinkLabelEx linkLabelEx8;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod7;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVduvnepr;
        /// <summary>
        /// The last grid group has three columns, and its items are vlekType values, matching the
        /// signature of vlekRemove.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx9;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod8;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAtc;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVlek;
        /// <summary>
        /// From here on, each scalar value gets a checkbox, an editor and an error label, all named
        /// after the same value. The editor type follows the kind of value, so whole numbers use
        /// NullableBigIntegerTextBox and free text uses TextBox.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVasrepr;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVasrepr;
        public System.Windows.Forms.Label labelVasreprError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVprendiag;
        public System.Windows.Forms.TextBox textBoxVprendiag;
        public System.Windows.Forms.Label labelVprendiagError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVprendiagin;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVprendiagin;
        public System.Windows.Forms.Label labelVprendiaginError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVscreen;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVscreen;
        public System.Windows.Forms.Label labelVscreenError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVuidm;
        public System.Windows.Forms.TextBox textBoxVuidm;
        public System.Windows.Forms.Label labelVuidmError;
        /// <summary>
        /// Unlike its neighbours, this value has a plain Label in front of its editor instead of a
        /// CheckBox, and so does the one for Vcetteh further down.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVobec;
        public System.Windows.Forms.TextBox textBoxVobec;
        public System.Windows.Forms.Label labelVobecError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVbydl;
        public System.Windows.Forms.TextBox textBoxVbydl;
        public System.Windows.Forms.Label labelVbydlError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVorp;
        public System.Windows.Forms.TextBox textBoxVorp;
        public System.Windows.Forms.Label labelVorpError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVstaobcm;
        public System.Windows.Forms.TextBox textBoxVstaobcm;
        public System.Windows.Forms.Label labelVstaobcmError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVvzdelm;
        public System.Windows.Forms.TextBox textBoxVvzdelm;
        public System.Windows.Forms.Label labelVvzdelmError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVkzamm;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVkzamm;
        public System.Windows.Forms.Label labelVkzammError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVrostav;
        public System.Windows.Forms.TextBox textBoxVrostav;
        public System.Windows.Forms.Label labelVrostavError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVtytehd;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVtytehd;
        public System.Windows.Forms.Label labelVtytehdError;
        /// <summary>
        /// Dates are edited with a NullableDatePicker, the only date editor declared in this
        /// control.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerVdatnarm;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerVdatnarm;
        public System.Windows.Forms.Label labelVdatnarmError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVdatnarmr;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVdatnarmr;
        public System.Windows.Forms.Label labelVdatnarmrError;
        public System.Windows.Forms.Label label_textBoxVcetteh;
        public System.Windows.Forms.TextBox textBoxVcetteh;
        public System.Windows.Forms.Label labelVcettehError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVcettehdv;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVcettehdv;
        public System.Windows.Forms.Label labelVcettehdvError;
        /// <summary>
        /// Vonem1 and Vonem2 use a ComboBoxTyped over nullable int, so a selection can hold no
        /// value as well as a number.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedVonem1;
        public obvaRel.Controls.ComboBoxTyped<System.Nullable<int>> comboBoxTypedVonem1;
        public System.Windows.Forms.Label labelVonem1Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxVonem1dg;
        public System.Windows.Forms.TextBox textBoxVonem1dg;
        public System.Windows.Forms.Label labelVonem1dgError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedVonem2;
        public obvaRel.Controls.ComboBoxTyped<System.Nullable<int>> comboBoxTypedVonem2;
        public System.Windows.Forms.Label labelVonem2Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxVonem2dg;
        public System.Windows.Forms.TextBox textBoxVonem2dg;
        public System.Windows.Forms.Label labelVonem2dgError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVuzkys;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVuzkys;
        public System.Windows.Forms.Label labelVuzkysError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVporgra;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVporgra;
        public System.Windows.Forms.Label labelVporgraError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVporpar;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVporpar;
        public System.Windows.Forms.Label labelVporparError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVposap;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVposap;
        public System.Windows.Forms.Label labelVposapError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVpoint;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVpoint;
        public System.Windows.Forms.Label labelVpointError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVveko;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVveko;
        public System.Windows.Forms.Label labelVvekoError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVkzamo;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVkzamo;
        public System.Windows.Forms.Label labelVkzamoError;

        /// <summary>
        /// Add hooks receive only the parent record and no item. Because they are static, one
        /// assignment applies to every instance of this control, and each hook stays null until
        /// something assigns it.
        /// </summary>
        public static Action<nrvsType> vduvvysAdd { get; set; }
        /// <summary>
        /// Remove hooks receive both the parent record and the item, and they return
        /// Task&lt;bool&gt; so the caller can await the outcome. What true or false means is left
        /// to the code that assigns the hook.
        /// </summary>
        public static Func<nrvsType, polozkaCiselnikaType, Task<bool>> vduvvysRemove { get; set; }

        public static Action<nrvsType> vmetodaAdd { get; set; }
        public static Func<nrvsType, polozkaCiselnikaType, Task<bool>> vmetodaRemove { get; set; }

        public static Action<nrvsType> vvysetrAdd { get; set; }
        public static Func<nrvsType, polozkaCiselnikaType, Task<bool>> vvysetrRemove { get; set; }

        public static Action<nrvsType> vpredneAdd { get; set; }
        public static Func<nrvsType, polozkaCiselnikaType, Task<bool>> vpredneRemove { get; set; }

        public static Action<nrvsType> vpostdgAdd { get; set; }
        public static Func<nrvsType, polozkaCiselnikaType, Task<bool>> vpostdgRemove { get; set; }

        public static Action<nrvsType> vvyspostAdd { get; set; }
        public static Func<nrvsType, polozkaCiselnikaType, Task<bool>> vvyspostRemove { get; set; }

        public static Action<nrvsType> nrvvrAdd { get; set; }
        /// <summary>
        /// nrvvrRemove and vlekRemove take their own item types rather than polozkaCiselnikaType,
        /// so hooks for those two grids cannot be swapped with the hooks for the code-list grids.
        /// </summary>
        public static Func<nrvsType, nrvvrType, Task<bool>> nrvvrRemove { get; set; }

        public static Action<nrvsType> vduvneprAdd { get; set; }
        public static Func<nrvsType, polozkaCiselnikaType, Task<bool>> vduvneprRemove { get; set; }

        public static Action<nrvsType> vlekAdd { get; set; }
        public static Func<nrvsType, vlekType, Task<bool>> vlekRemove { get; set; }

        /// <summary>
        /// Model is plain storage with no change notification, so assigning it does not by itself
        /// refresh any of the controls above.
        /// </summary>
        private nrvsType model;
        public nrvsType Model
        {
            get => model;
            set => model = value;
        }

        private ValidationProfile profile;
        /// <summary>
        /// Validatable returns Model itself, so validation sees whichever record is currently held,
        /// and null before Model has been assigned.
        /// </summary>
        public override IValidatable Validatable => Model;

        /// <summary>
        /// Profile only stores the value it is given, and this override ties the base class's
        /// profile to the private field above.
        /// </summary>
        public override ValidationProfile Profile
        {
            get => profile;
            set => profile = value;
        }

        public UserControlNrvsType()
        {
            // The constructor does nothing beyond InitializeComponent, so a new control has no
            // Model and no Profile until a caller sets them.
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The explicit cast throws InvalidCastException for any IValidatable that is not an
            // nrvsType. A null argument passes through the cast unchanged and reaches BindExact as
            // null.
            BindExact((nrvsType) model);
        }
    }
}
