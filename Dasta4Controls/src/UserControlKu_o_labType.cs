/*
 * Defines a WinForms user control that edits a ku_o_labType model and reports it to validation
 * through the base UserControlBaseWithCtx<Ctx>. Static delegate properties, assigned from outside,
 * carry the insert and remove actions for the lip, loi, lop, lopk, lopz and lopr item kinds; each
 * remove delegate receives the parent model and the item and returns an awaitable bool. Bind casts
 * the incoming IValidatable to ku_o_labType and hands it to BindExact, while Model doubles as the
 * object returned by Validatable. The public fields are the child controls, grouped by the model
 * element each one edits.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
	public partial class UserControlKu_o_labType : UserControlBaseWithCtx<Ctx>
	{
		#region jen Vlož, Odeber. Jen ty se přidávají do validace.

		/// <summary>
		/// Vlož. Jen ty se přidávají do validace,
		/// </summary>
		public static Action<ku_o_labType> lipAdd { set; get; }

		/// <summary>
		/// Odeber. Jen ty se přidávají do validace,
		/// </summary>
		public static Func<ku_o_labType, lipType, Task<bool>> lipRemove { set; get; }
		/// <summary>
		/// Vlož. Jen ty se přidávají do validace,
		/// </summary>
		public static Action<ku_o_labType> loiAdd { set; get; }

		/// <summary>
		/// Odeber. Jen ty se přidávají do validace,
		/// </summary>
		public static Func<ku_o_labType, loiType, Task<bool>> loiRemove { set; get; }
		/// <summary>
		/// Vlož. Jen ty se přidávají do validace,
		/// </summary>
		public static Action<ku_o_labType> lopAdd { set; get; }

		/// <summary>
		/// Odeber. Jen ty se přidávají do validace,
		/// </summary>
		public static Func<ku_o_labType, lopType, Task<bool>> lopRemove { set; get; }
		/// <summary>
		/// Vlož. Jen ty se přidávají do validace,
		/// </summary>
		public static Action<ku_o_labType> lopkAdd { set; get; }

		/// <summary>
		/// Odeber. Jen ty se přidávají do validace,
		/// </summary>
		public static Func<ku_o_labType, lopkType, Task<bool>> lopkRemove { set; get; }
		/// <summary>
		/// Vlož. Jen ty se přidávají do validace,
		/// </summary>
		public static Action<ku_o_labType> lopzAdd { set; get; }

		/// <summary>
		/// Odeber. Jen ty se přidávají do validace,
		/// </summary>
		public static Func<ku_o_labType, lopzType, Task<bool>> lopzRemove { set; get; }
		/// <summary>
		/// Vlož. Jen ty se přidávají do validace,
		/// </summary>
		public static Action<ku_o_labType> loprAdd { set; get; }

		/// <summary>
		/// Odeber. Jen ty se přidávají do validace,
		/// </summary>
		public static Func<ku_o_labType, loprType, Task<bool>> loprRemove { set; get; }

		#endregion


		/// <summary>
		/// Model
		/// </summary>
		public ku_o_labType Model { get; set; }
		/// <summary>
		/// Validatable returns the current Model instance, so validation always sees whatever
		/// object Model holds at that moment, and sees null while no model is assigned.
		/// </summary>
		public override IValidatable Validatable => this.Model;

		/// <summary>
		/// This is a plain auto-property override that stores the assigned profile and runs no
		/// logic of its own.
		/// </summary>
		public override ValidationProfile Profile { get; set; }
		/// <summary>
		/// The constructor attaches no model, so Model is null until it is assigned directly or
		/// through Bind.
		/// </summary>
		public UserControlKu_o_labType()
		{
			// InitializeComponent is the standard WinForms designer step that creates the child
			// controls declared as fields below.
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException for any IValidatable that is not a ku_o_labType,
		/// and a null model passes through the cast as null.
		/// </summary>
		public override void Bind(IValidatable model) => BindExact((ku_o_labType)model);

		/// <summary>
		/// This is the WinForms designer container that holds components needing disposal together
		/// with the control.
		/// </summary>
		public IContainer components;
		/// <summary>
		/// Optional elements use a triple of fields: a CheckBox, the editor for the value, and a
		/// Label for that element's error text; Dat_poc_hosp uses the date picker with precision.
		/// </summary>
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_poc_hosp;
		public DatXxPicker dateTimePickerWithPrecisionDat_poc_hosp;
		public Label labelDat_poc_hospError;
		/// <summary>
		/// This triple covers Los, edited through a link label rather than an inline editor.
		/// </summary>
		public CheckBox checkBox_linkLabelExLos;
		public LinkLabelEx linkLabelExLos;
		public Label labelLosError;
		/// <summary>
		/// Dat_du pairs its picker with a plain Label instead of a CheckBox, unlike the two triples
		/// above.
		/// </summary>
		public Label label_dateTimePickerWithPrecisionDat_du;
		public DatDuPicker dateTimePickerWithPrecisionDat_du;
		public Label labelDat_duError;
		/// <summary>
		/// This link label precedes the columns and DataGridViewEx that list the lip items.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLipAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPriznak_kvant;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodnota;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMtv_klic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJednotka;
		/// <summary>
		/// This grid shows the lip items; its columns are declared just above it.
		/// </summary>
		public DataGridViewEx dataGridViewExLip;
		/// <summary>
		/// This link label heads the loi grid, whose columns run from O_pracovnik through Pozn_loi.
		/// </summary>
		public LinkLabelEx linkLabelEx2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_pracovnik;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnText;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSci;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_zt;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLop;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopk;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLoiAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_znac;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_loi_is;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdber_mist;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_obalu;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoc_obalu;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMaterial;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAnal_vzorek;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndikace;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_loi;
		/// <summary>
		/// This grid lists the loi items.
		/// </summary>
		public DataGridViewEx dataGridViewExLoi;
		/// <summary>
		/// This link label heads the lop grid, which has ten columns.
		/// </summary>
		public LinkLabelEx linkLabelEx3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSystspec_klic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_klic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubsp_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_klic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_proc;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop_lab;
		/// <summary>
		/// This grid lists the lop items.
		/// </summary>
		public DataGridViewEx dataGridViewExLop;
		/// <summary>
		/// This link label heads the lopk grid; its Klic_nclp and Urg columns take numeric suffixes
		/// so their names do not clash with the earlier columns.
		/// </summary>
		public LinkLabelEx linkLabelEx4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopok;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopkAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSystspec_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubspec_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_text;
		/// <summary>
		/// This grid lists the lopk items.
		/// </summary>
		public DataGridViewEx dataGridViewExLopk;
		/// <summary>
		/// This link label heads the lopz grid; its columns repeat the lop column set with the
		/// suffixes 2 and 4 and add Text2 and LopzAny.
		/// </summary>
		public LinkLabelEx linkLabelEx5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopAny2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSystspec_klic2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_klic2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubsp_text2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_klic2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_proc2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop_lab2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnText2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopzAny;
		/// <summary>
		/// This grid lists the lopz items.
		/// </summary>
		public DataGridViewEx dataGridViewExLopz;
		/// <summary>
		/// This link label heads the lopr grid, whose columns repeat the same set again under the
		/// suffixes 3 and 5.
		/// </summary>
		public LinkLabelEx linkLabelEx6;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopAny3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSystspec_klic3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_klic3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubsp_text3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_klic3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_proc3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop_lab3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnText3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopzAny2;
		/// <summary>
		/// This grid lists the lopr items.
		/// </summary>
		public DataGridViewEx dataGridViewExLopr;
		/// <summary>
		/// This triple handles the KuolabAny content and, like Los, edits it through a link label.
		/// </summary>
		public CheckBox checkBox_linkLabelExKuolabAny;
		public LinkLabelEx linkLabelExKuolabAny;
		public Label labelKuolabAnyError;
		/// <summary>
		/// Id_lo_is is edited as free text in a plain TextBox.
		/// </summary>
		public CheckBox checkBox_textBoxId_lo_is;
		public TextBox textBoxId_lo_is;
		public Label labelId_lo_isError;
		/// <summary>
		/// Urg is picked from a string-typed combo box, with two resolver link labels beside it and
		/// its own error label.
		/// </summary>
		public CheckBox checkBox_comboBoxTypedUrg;
		public ComboBoxTyped<string> comboBoxTypedUrg;
		public LinkLabel linkLabelUrg_RefResolver;
		public LinkLabel linkLabelUrg_RefResolver2;
		public Label labelUrgError;
		/// <summary>
		/// Dodani follows the same layout as Urg: a checkbox, a typed combo box, two resolver links
		/// and an error label.
		/// </summary>
		public CheckBox checkBox_comboBoxTypedDodani;
		public ComboBoxTyped<string> comboBoxTypedDodani;
		public LinkLabel linkLabelDodani_RefResolver;
		public LinkLabel linkLabelDodani_RefResolver2;
		public Label labelDodaniError;
		/// <summary>
		/// Duv_objed repeats the Urg layout, and it is the last element group in the control.
		/// </summary>
		public CheckBox checkBox_comboBoxTypedDuv_objed;
		public ComboBoxTyped<string> comboBoxTypedDuv_objed;
		public LinkLabel linkLabelDuv_objed_RefResolver;
		public LinkLabel linkLabelDuv_objed_RefResolver2;
		public Label labelDuv_objedError;
	}
}
