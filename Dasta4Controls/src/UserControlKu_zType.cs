/*
 * Declares the fields and default behaviour of a Windows Forms user control that edits a ku_zType
 * model through typed editors, date pickers, link labels and grids. Most model values get a group
 * of three fields: a CheckBox or caption Label, an editor control, and a Label named for that
 * value's errors. Static delegates define what the grids' add and remove actions do to the model's
 * lists, and every instance of the control shares them. Bind casts the incoming model and hands it
 * to BindExact, while Validatable and Profile expose the bound model and its validation profile to
 * the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
  /// <summary>
  /// Description of UserControlKu_zType.
  /// </summary>
  /// <remarks>  
  /// Vygenerováno eZprava_gui System by 2025-07-29T19:09:33.
  /// 
  /// VAROVÁNÍ:
  /// Tento soubor je přegenerován při každém buildu. Neměňte ho !
  /// </remarks>
  public partial class UserControlKu_zType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    #region Designer fields
    public IContainer components;
    /// <summary>
    /// Each value follows the same pattern: a CheckBox named after its editor, the editor itself
    /// (here a LinkLabelEx), and a Label ending in Error for that value's messages, so adding a
    /// value means adding all three fields together.
    /// </summary>
    public CheckBox checkBox_linkLabelExIid;
    public obvaRel.Controls.LinkLabelEx linkLabelExIid;
    public Label labelIidError;
    public CheckBox checkBox_textBoxNazev;
    public TextBox textBoxNazev;
    public Label labelNazevError;
    public CheckBox checkBox_linkLabelExJazyk_dok;
    public obvaRel.Controls.LinkLabelEx linkLabelExJazyk_dok;
    public Label labelJazyk_dokError;
    /// <summary>
    /// For dat_prov the editor is preceded by a plain caption Label instead of a CheckBox; the same
    /// variant appears for dat_vydani, p_pracoviste, text, typku and fazespec.
    /// </summary>
    public Label label_dateTimePickerWithPrecisionDat_prov;
    public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_prov;
    public Label labelDat_provError;
    public CheckBox checkBox_dateTimePickerWithPrecisionDat_real_od;
    public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_real_od;
    public Label labelDat_real_odError;
    public CheckBox checkBox_dateTimePickerWithPrecisionDat_real_do;
    public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_real_do;
    public Label labelDat_real_doError;
    public Label label_dateTimePickerWithPrecisionDat_vydani;
    public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_vydani;
    public Label labelDat_vydaniError;
    public CheckBox checkBox_dateTimePickerWithPrecisionDat_poz;
    public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_poz;
    public Label labelDat_pozError;
    public CheckBox checkBox_linkLabelExZ_pracoviste;
    public obvaRel.Controls.LinkLabelEx linkLabelExZ_pracoviste;
    public Label labelZ_pracovisteError;
    public CheckBox checkBox_linkLabelExZ_pracovnik;
    public obvaRel.Controls.LinkLabelEx linkLabelExZ_pracovnik;
    public Label labelZ_pracovnikError;
    public Label label_linkLabelExP_pracoviste;
    public obvaRel.Controls.LinkLabelEx linkLabelExP_pracoviste;
    public Label labelP_pracovisteError;
    public CheckBox checkBox_linkLabelExP_pracovnik;
    public obvaRel.Controls.LinkLabelEx linkLabelExP_pracovnik;
    public Label labelP_pracovnikError;
    /// <summary>
    /// This link label, the five columns after it and dataGridViewExSdilejici form the sdilejici
    /// list editor; its rows are the sdilejiciType items that sdilejiciAdd and sdilejiciRemove put
    /// into and take out of the model.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracoviste;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnik;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoznamka;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_zaslani;
    public obvaRel.Controls.DataGridViewEx dataGridViewExSdilejici;
    public CheckBox checkBox_linkLabelExZpo;
    public obvaRel.Controls.LinkLabelEx linkLabelExZpo;
    public Label labelZpoError;
    public CheckBox checkBox_linkLabelExPv_ku;
    public obvaRel.Controls.LinkLabelEx linkLabelExPv_ku;
    public Label labelPv_kuError;
    public CheckBox checkBox_linkLabelExStudie;
    public obvaRel.Controls.LinkLabelEx linkLabelExStudie;
    public Label labelStudieError;
    public CheckBox checkBox_linkLabelExGarant_dat;
    public obvaRel.Controls.LinkLabelEx linkLabelExGarant_dat;
    public Label labelGarant_datError;
    /// <summary>
    /// Second unnamed link label; the columns that follow describe dgzType rows for the
    /// dataGridViewExDg_poz grid, whose list is changed by dg_pozAdd and dg_pozRemove.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelEx2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiag;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav_dg;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZavaz_dg;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_up;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_dg;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vb;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgzAny;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_dg;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvernost;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne;
    public obvaRel.Controls.DataGridViewEx dataGridViewExDg_poz;
    public CheckBox checkBox_linkLabelExLek_poz;
    public obvaRel.Controls.LinkLabelEx linkLabelExLek_poz;
    public Label labelLek_pozError;
    public CheckBox checkBox_linkLabelExUrg_poz;
    public obvaRel.Controls.LinkLabelEx linkLabelExUrg_poz;
    public Label labelUrg_pozError;
    public CheckBox checkBox_linkLabelExLeg_vyk;
    public obvaRel.Controls.LinkLabelEx linkLabelExLeg_vyk;
    public Label labelLeg_vykError;
    public Label label_linkLabelExText;
    public obvaRel.Controls.LinkLabelEx linkLabelExText;
    public Label labelTextError;
    public CheckBox checkBox_linkLabelExText_zaver;
    public obvaRel.Controls.LinkLabelEx linkLabelExText_zaver;
    public Label labelText_zaverError;
    public CheckBox checkBox_linkLabelExText_pp;
    public obvaRel.Controls.LinkLabelEx linkLabelExText_pp;
    public Label labelText_ppError;
    /// <summary>
    /// Third unnamed link label, heading the dg_vys grid.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelEx3;
    /// <summary>
    /// These columns repeat the dg_poz set one for one with a 2 suffix, because dg_vys also holds
    /// dgzType items; a column added to one grid has no counterpart in the other until it is added
    /// there too.
    /// </summary>
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiag2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav_dg2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZavaz_dg2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_up2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_dg2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vb2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgzAny2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_dg2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvernost2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne2;
    public obvaRel.Controls.DataGridViewEx dataGridViewExDg_vys;
    public CheckBox checkBox_linkLabelExLe_vys;
    public obvaRel.Controls.LinkLabelEx linkLabelExLe_vys;
    public Label labelLe_vysError;
    /// <summary>
    /// The choice_0 part pairs its CheckBox with a GroupBox rather than a single editor; the
    /// UserControl_choice_018 field at the end of this region is that part's nested control.
    /// </summary>
    public CheckBox checkBox_userControl_choice_0;
    public GroupBox groupBox_choice_0;
    /// <summary>
    /// Fourth unnamed link label, heading the auzku grid; the columns after it describe auzkuType
    /// rows, including the _choice_0 column, which repeats the choice_0 name used for the nested
    /// control.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelEx4;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du3;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnP_pracoviste;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnP_pracovnik;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn3;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAuzkuAny;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndikace;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDoklad_typ;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDoklad_kod;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyppol_vz;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiag3;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnElabidzad_sk;
    public obvaRel.Controls.DataGridViewEx dataGridViewExAuzku;
    public CheckBox checkBox_linkLabelExKuzAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExKuzAny;
    public Label labelKuzAnyError;
    public Label label_comboBoxTypedTypku;
    /// <summary>
    /// The typku editor is a ComboBoxTyped of string with two RefResolver link labels beside it;
    /// the static typku renderers below build its display text from a typ_kuVetaType row's klic and
    /// n55, and its tooltip from n55.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTypku;
    public LinkLabel linkLabelTypku_RefResolver;
    public LinkLabel linkLabelTypku_RefResolver2;
    public Label labelTypkuError;
    public CheckBox checkBox_textBoxTypkuspeclok;
    public TextBox textBoxTypkuspeclok;
    public Label labelTypkuspeclokError;
    public Label label_comboBoxTypedFazespec;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedFazespec;
    public Label labelFazespecError;
    public CheckBox checkBox_textBoxIdku;
    public TextBox textBoxIdku;
    public Label labelIdkuError;
    public CheckBox checkBox_textBoxIdsub;
    public TextBox textBoxIdsub;
    public Label labelIdsubError;
    public CheckBox checkBox_textBoxIdkulok;
    public TextBox textBoxIdkulok;
    public Label labelIdkulokError;
    public CheckBox checkBox_comboBoxTypedUrgentni;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedUrgentni;
    public Label labelUrgentniError;
    public CheckBox checkBox_comboBoxTypedUrg_info;
    /// <summary>
    /// Built like typku: a string combo box with two RefResolver link labels, and urg_info
    /// renderers that read klic and n55 from an lvuinVetaType row.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedUrg_info;
    public LinkLabel linkLabelUrg_info_RefResolver;
    public LinkLabel linkLabelUrg_info_RefResolver2;
    public Label labelUrg_infoError;
    public CheckBox checkBox_comboBoxTypedDuvernost;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDuvernost;
    public Label labelDuvernostError;
    public CheckBox checkBox_comboBoxTypedDuverne;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDuverne;
    public Label labelDuverneError;
    public UserControl_choice_018 userControl_choice_0;
    #endregion Designer fields

    #region Eventhandlers
    // Co ma udelat View pri pridani SDILEJICI
    public static Action<
                         ku_zType> sdilejiciAdd { get; set; } = (ku_zType parent) => { parent.sdilejici.Add(new sdilejiciType()); };
    
    // Co ma udelat View pri vymazani SDILEJICI
    public static Func<
                        ku_zType, sdilejiciType, Task<bool>> sdilejiciRemove { get; set; } = (ku_zType parent, sdilejiciType item) =>
                                                                      { parent.sdilejici.Remove(item);
                                                                        // Task.FromResult gives a task that has already
                                                                        // completed, so a caller awaiting the default
                                                                        // continues at once without yielding.
                                                                        return Task.FromResult(true); };
    
    // Co ma udelat View pri pridani DG_POZ
    public static Action<
                         ku_zType> dg_pozAdd { get; set; } = (ku_zType parent) => { parent.dg_poz.Add(new dgzType()); };
    
    // Co ma udelat View pri vymazani DG_POZ
    public static Func<
                        ku_zType, dgzType, Task<bool>> dg_pozRemove { get; set; } = (ku_zType parent, dgzType item) =>
                                                                      { parent.dg_poz.Remove(item);
                                                                        return Task.FromResult(true); };
    
    // Co ma udelat View pri pridani DG_VYS
    public static Action<
                         ku_zType> dg_vysAdd { get; set; } = (ku_zType parent) => { parent.dg_vys.Add(new dgzType()); };
    
    // Co ma udelat View pri vymazani DG_VYS
    public static Func<
                        ku_zType, dgzType, Task<bool>> dg_vysRemove { get; set; } = (ku_zType parent, dgzType item) =>
                                                                      { parent.dg_vys.Remove(item);
                                                                        return Task.FromResult(true); };
    
    // Co ma udelat View pri pridani AUZKU
    public static Action<
                         ku_zType> auzkuAdd { get; set; } = (ku_zType parent) => { parent.auzku.Add(new auzkuType()); };
    
    // Co ma udelat View pri vymazani AUZKU
    public static Func<
                        ku_zType, auzkuType, Task<bool>> auzkuRemove { get; set; } = (ku_zType parent, auzkuType item) =>
                                                                      { parent.auzku.Remove(item);
                                                                        return Task.FromResult(true); };

    #endregion Eventhandlers

    /// <summary>
    /// Designer fields start as null, so InitializeComponent is the first call and runs before any
    /// other code in this control can touch them.
    /// </summary>
    public UserControlKu_zType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The cast is an unchecked downcast: a model of any other IValidatable type throws
    /// InvalidCastException here, while a null model passes the cast and reaches BindExact as null.
    /// </summary>
    public override void Bind(IValidatable model) { BindExact((ku_zType)model); }
    
    /// <summary>
    /// Hodnota ku_zType ke zpracování.
    /// </summary>
    public ku_zType Model { get; set; }

    /// <summary>
    /// Gets the validatable model that this UserControl is bound to, or null if it's not bound.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }

    /// <summary>
    /// Backing field for Profile; it stays null until a caller sets Profile, because nothing in
    /// this class assigns it.
    /// </summary>
    private ValidationProfile profile;
    /// <summary>
    /// Gets/sets the validation profile to use for the top-level element.
    /// </summary>
    public override ValidationProfile Profile { get => profile; set => profile = value; }

    /// <summary>
    /// Zobrazí text položky typku.
    /// </summary>
    private static Func<typ_kuVetaType, obvaRel.Controls.TextValue> renderTypku_Renderer =
      model => new obvaRel.Controls.TextValue(model.klic, model.n55);

    /// <summary>
    /// Zobrazí text položky urg_info.
    /// </summary>
    private static Func<lvuinVetaType, obvaRel.Controls.TextValue> renderUrg_info_Renderer =
      model => new obvaRel.Controls.TextValue(model.klic, model.n55);

    /// <summary>
    /// Zobrazí tooltip kontroly položky typku.
    /// </summary>
    private static Func<typ_kuVetaType, string> renderTypkuTooltip_Renderer =
      model => model.n55;

    /// <summary>
    /// Zobrazí tooltip kontroly položky urg_info.
    /// </summary>
    private static Func<lvuinVetaType, string> renderUrg_info_tooltip_Renderer =
      model => model.n55;

    /// <summary>
    /// Static, so one predicate is shared by every instance; this class never assigns it, so it
    /// holds null unless other code sets it.
    /// </summary>
    private static Func<string, bool> textFilter;

  }
}
