/*
 * Edits one choice block of the message in which one of four result lists is set: laboratory,
 * pathology, radiology or SNOMED. Each list has a radio button, a group box, a grid built on first
 * need, and Add, Edit and Delete buttons. The constructor only lays out the fixed controls.
 * BindExact wires the buttons, checks each radio button from whether its list has entries, and
 * attaches two CheckedChanged handlers per radio button: the first shows the box and creates or
 * drops its list, the second disables the other boxes and sets their lists to null. Add and Edit
 * open a child editor in a FormDialog unless a static hook takes over, and Delete removes the
 * selected rows after asking an optional remove hook. A PropertyChanged handler on the model
 * resets a grid's DataSource when its list is replaced.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4;

namespace Dasta4 {
/// <summary>
/// Editor for one choice block of the message: exactly one of four result lists (laboratory,
/// pathology, radiology, SNOMED) is kept in the model, picked with the radio buttons, and each list
/// has its own table with Add, Edit and Delete buttons.
/// </summary>
public class UserControl_choice_016: obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// No code in this class assigns this field, so it stays null unless a host sets it, and
    /// ToString then leaves it out of its list.
    /// </summary>
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// All four radio buttons are added directly to this control's Controls. WinForms auto-check
    /// therefore treats them as one group: checking one clears whichever other was checked, and
    /// both raise CheckedChanged.
    /// </summary>
    public System.Windows.Forms.RadioButton radioButton_groupBoxKu_z_lab;
    
    
    
    /// <summary>
    /// Created already holding its Add, Edit and Delete buttons and its error label. The grid joins
    /// it later, and only when Init_dataGridViewExKu_z_lab runs.
    /// </summary>
    public System.Windows.Forms.GroupBox groupBoxKu_z_lab;
    
    /// <summary>
    /// This column and the other laboratory columns down to Typ_obalu, 44 in all, are created in
    /// InitializeComponent but belong to no grid until Init_dataGridViewExKu_z_lab adds them. A
    /// WinForms column can belong to only one DataGridView, so these objects must never be added to
    /// a second grid.
    /// </summary>
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_zt;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_pl;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vv;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdeslal;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_pracovnik;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSci;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev_lclp;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzlabAny;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNclp_verze;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_klic;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKomp_klic;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_klic;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_text;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubsp_text;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_klic;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_text;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp_o;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_cispol;

    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyppol_fh;

    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNahrad_vys;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav_vys;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg_info;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg_zprac;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_sdel_vys;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_vazb_fv;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_test_nf;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_proc;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKolize;

    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAkreditace;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAkreditace_t;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_jrc;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyrobce_klic;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyrobce_text;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSet_klic;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSet_text;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_lis;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_lo_is;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_obalu;
    
    /// <summary>
    /// Placed at y 264, the bottom edge of the laboratory box (26 + 238), so the four radio and box
    /// pairs stack without overlap.
    /// </summary>
    public System.Windows.Forms.RadioButton radioButton_groupBoxKu_z_pat_n;
    
    
    
    /// <summary>
    /// Pathology counterpart of the laboratory box, holding button4, button5, button6 and its own
    /// error label.
    /// </summary>
    public System.Windows.Forms.GroupBox groupBoxKu_z_pat_n;
    
    /// <summary>
    /// First of the twenty pathology columns, down to Gleason2, which only
    /// Init_dataGridViewExKu_z_pat_n adds to a grid.
    /// </summary>
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzpatnAny;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVerze_mkn;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVerze_mkno;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVerze_tnm;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_nov;

    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMorfo;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGrade;

    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTopo;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPt;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPnrn;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPn;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPvu;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPpu;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPm;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRn;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSdyspl;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInfo_text;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPtmm;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGleason1;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGleason2;
    
    /// <summary>
    /// At y 523, the bottom of the pathology box (285 + 238).
    /// </summary>
    public System.Windows.Forms.RadioButton radioButton_groupBoxKu_z_rdg;
    
    
    
    /// <summary>
    /// Radiology group box, holding button7, button8, button9 and its error label.
    /// </summary>
    public System.Windows.Forms.GroupBox groupBoxKu_z_rdg;
    
    /// <summary>
    /// First of the ten radiology columns, down to Stanice, which only Init_dataGridViewExKu_z_rdg
    /// adds to a grid.
    /// </summary>
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiagnoza;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_study;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOzareni_celkem;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_z_rdg_e;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_z_rdg_o;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzrdgAny;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_vys;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlin_otazka;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnModalita;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStanice;
    
    /// <summary>
    /// At y 782, the bottom of the radiology box (544 + 238).
    /// </summary>
    public System.Windows.Forms.RadioButton radioButton_groupBoxVys_v_snomed;
    
    
    
    /// <summary>
    /// SNOMED group box, holding button10, button11, button12 and its error label.
    /// </summary>
    public System.Windows.Forms.GroupBox groupBoxVys_v_snomed;
    
    /// <summary>
    /// First of the fourteen SNOMED columns, down to Vysl_pracoviste, which only
    /// Init_dataGridViewExVys_v_snomed adds to a grid.
    /// </summary>
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vysetreni;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vydani;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_typ;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_hodnota;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_jednotka;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_pozn;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_rm_d;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_rm_h;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_interpret;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_pracovnik;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysl_pracoviste;
    
    /// <summary>
    /// Null until its list has entries at bind time or its radio button is checked. The Edit and
    /// Delete handlers read it without a null check. They can be reached only through its group
    /// box, and after binding that box is made visible only on paths that also build this grid.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_lab;
    
    /// <summary>
    /// button, button2 and button3 are Add, Edit and Delete of the laboratory box. button4 to
    /// button6, button7 to button9 and button10 to button12 repeat that order for pathology,
    /// radiology and SNOMED. Their Click handlers are attached only in BindExact.
    /// </summary>
    public System.Windows.Forms.Button button;
    
    public System.Windows.Forms.Button button2;
    
    public System.Windows.Forms.Button button3;
    
    /// <summary>
    /// Red, ellipsized label at y 215 inside the group box, directly below the grid, which starts
    /// at y 15 and is 200 pixels high.
    /// </summary>
    public System.Windows.Forms.Label labelKu_z_labError;
    
    
    
    /// <summary>
    /// Pathology grid. It follows the same null-until-needed rule as the laboratory grid and is
    /// built by Init_dataGridViewExKu_z_pat_n.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_pat_n;
    
    public System.Windows.Forms.Button button4;
    
    public System.Windows.Forms.Button button5;
    
    public System.Windows.Forms.Button button6;
    
    public System.Windows.Forms.Label labelKu_z_pat_nError;
    
    
    
    /// <summary>
    /// Radiology grid, built by Init_dataGridViewExKu_z_rdg under the same rule.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_rdg;
    
    public System.Windows.Forms.Button button7;
    
    public System.Windows.Forms.Button button8;
    
    public System.Windows.Forms.Button button9;
    
    public System.Windows.Forms.Label labelKu_z_rdgError;
    
    
    
    /// <summary>
    /// SNOMED grid, built by Init_dataGridViewExVys_v_snomed under the same rule.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExVys_v_snomed;
    
    public System.Windows.Forms.Button button10;
    
    public System.Windows.Forms.Button button11;
    
    public System.Windows.Forms.Button button12;
    
    public System.Windows.Forms.Label labelVys_v_snomedError;
    
    /// <summary>
    /// The add and remove hooks are static, so a hook set by host code applies to every instance of
    /// this control, not only the one on screen.
    /// </summary>
    private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0> kuZLabAddHandler;
    
    /// <summary>
    /// When set, this replaces the built-in add dialog for laboratory entries; the hook gets the
    /// whole choice model and must add the entry itself.
    /// </summary>
    public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0> ku_z_labAdd { 
        get { return kuZLabAddHandler; } 
        set { kuZLabAddHandler = value; }
    }
    /// <summary>
    /// The Delete handler reads this through the property on every click. Setting or clearing it
    /// therefore takes effect at the next click without rebinding.
    /// </summary>
    private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType, Task<bool>> kuZLabRemoveHandler;
    /// <summary>
    /// When set, this is awaited once for each selected laboratory row before it is removed;
    /// returning false keeps that row and stops the loop, so the remaining selected rows are kept
    /// too.
    /// </summary>
    public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType, Task<bool>> 
        ku_z_labRemove { 
        get { return kuZLabRemoveHandler; } 
        set { kuZLabRemoveHandler = value; } 
    }
    
    /// <summary>
    /// Pathology add hook. Like the laboratory hook, when set it replaces the whole built-in
    /// dialog, and the hook itself must put any new entry into ku_z_pat_n.
    /// </summary>
    private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0> kuZPatNAddHandler;
    
    public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0> ku_z_pat_nAdd { 
        get { return kuZPatNAddHandler; } 
        set { kuZPatNAddHandler = value; }
    }
    /// <summary>
    /// Pathology remove hook. It is awaited once per selected pathology row, and false keeps that
    /// row and every row the loop has not reached yet.
    /// </summary>
    private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType, Task<bool>> kuZPatNRemoveHandler;
    public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType, Task<bool>> 
        ku_z_pat_nRemove { 
        get { return kuZPatNRemoveHandler; } 
        set { kuZPatNRemoveHandler = value; } 
    }
    
    /// <summary>
    /// Radiology add hook. When set it replaces the dialog, and adding to ku_z_rdg is left to the
    /// hook.
    /// </summary>
    private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0> kuZRdgAddHandler;
    
    public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0> ku_z_rdgAdd { 
        get { return kuZRdgAddHandler; } 
        set { kuZRdgAddHandler = value; }
    }
    /// <summary>
    /// Radiology remove hook, with the same per-row await and stop-on-false rule as the other
    /// remove hooks.
    /// </summary>
    private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType, Task<bool>> kuZRdgRemoveHandler;
    public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType, Task<bool>> 
        ku_z_rdgRemove { 
        get { return kuZRdgRemoveHandler; } 
        set { kuZRdgRemoveHandler = value; } 
    }
    
    /// <summary>
    /// SNOMED add hook. When set it replaces the dialog, and adding to vys_v_snomed is left to the
    /// hook.
    /// </summary>
    private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0> vysVSnomedAddHandler;
    
    public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0> vys_v_snomedAdd { 
        get { return vysVSnomedAddHandler; } 
        set { vysVSnomedAddHandler = value; }
    }
    /// <summary>
    /// SNOMED remove hook, with the same per-row await and stop-on-false rule.
    /// </summary>
    private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType, Task<bool>> vysVSnomedRemoveHandler;
    public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType, Task<bool>> 
        vys_v_snomedRemove { 
        get { return vysVSnomedRemoveHandler; } 
        set { vysVSnomedRemoveHandler = value; } 
    }
    /// <summary>
    /// Starts null, so the first BindExact with a non-null model goes ahead, while binding null
    /// before any model is bound returns at once.
    /// </summary>
    private urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0 boundModel;
    
    /// <summary>
    /// Setting Model directly only stores the reference. No handlers, grids, radio state or layout
    /// follow; only BindExact provides those.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0 Model { 
        get { return boundModel; } 
        set { boundModel = value; }
    }
    
    /// <summary>
    /// Validation runs on the bound choice model, so it covers all four lists and not only the one
    /// shown.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable { 
        get {
            // Returns null until a model has been bound.
            return Model; 
        } 
    }
    
    private obvaRel.Xsd.ValidationProfile validationProfile;
    
    /// <summary>
    /// Handed to each child editor when its Add or Edit dialog opens, so a new profile affects only
    /// dialogs opened afterwards.
    /// </summary>
    public override obvaRel.Xsd.ValidationProfile Profile { 
        get { return validationProfile; } 
        set { validationProfile = value; }
    }
    
    public UserControl_choice_016() {
        // Must run before BindExact, which uses the radio buttons, group boxes and buttons created
        // here. Until binding, all four group boxes stay visible at their designer positions and
        // the buttons do nothing.
        this.InitializeComponent();
    }
    /// <summary>
    /// Callers must pass a ku_z_propz_prubh_vType.__choiceType_0; any other IValidatable fails the
    /// cast here.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model) {
        // A null argument passes this cast and reaches BindExact as null.
        this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0)model);
    }
    
    /// <summary>
    /// Binding the same instance again returns at once, so the Click, CheckedChanged and
    /// PropertyChanged handlers below are not attached twice for it.
    /// </summary>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType.__choiceType_0 model) {
        // Compared with ==, so binding the object that is already bound redoes none of the wiring
        // below.
        if (this.Model == model)
            return;
        // Stored before any wiring. The click and radio handlers read this.Model each time they
        // run, while the PropertyChanged subscription at the end is made on this model object
        // itself.
        this.Model = model;
        // Add: a hook, if set, fully replaces the dialog. Otherwise a fresh entry gets __Parent
        // pointing to this model before its editor is bound, and it joins the list only when the
        // dialog closes with OK, so Cancel leaves the list unchanged.
        this.button.Click += delegate(object o, EventArgs e) {
            // The hook is looked up when the click happens, so a hook set after binding still
            // takes over.
            if(UserControl_choice_016.ku_z_labAdd != null)
                
            	UserControl_choice_016.ku_z_labAdd(this.Model);
            else{
            	// A new editor and a new dialog are made on every click; nothing carries over
            	// between clicks.
            	UserControlKu_z_labType c = new UserControlKu_z_labType();
            	// Profile and Ctx are copied from this control at click time, not at bind time.
            	c.Profile = this.Profile;
            	c.Ctx = this.Ctx;
            	// __Parent is set before the editor binds, so the new entry already points to this
            	// choice model while it is being edited, even if it is never added.
            	c.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType(){ __Parent=this.Model });
            	obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(c);
            	dialog.Text = "blok pro k. u. LAB.VYS (laboratoř)";
            	// Any result other than OK drops the new entry. On OK the add goes to
            	// this.Model.ku_z_lab, which exists while the box is usable, because the box is
            	// shown only once the list is present or has just been created.
            	if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
            		this.Model.ku_z_lab.Add(c.Model);
            }
        };
        // Edit: the editor is bound to the row's existing item, not a copy, and the dialog result
        // is not checked, so changes made in the dialog stay on the item even after Cancel. Only
        // the first selected row is opened.
        this.button2.Click += delegate(object o, EventArgs e) {
            // With no row selected, the click does nothing.
            if (this.dataGridViewExKu_z_lab.SelectedRows.Count > 0) {
                // DataBoundItem is cast straight to ku_z_labType. AllowUserToAddRows is false, so
                // no placeholder row without a bound item can be selected.
                urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType)this.dataGridViewExKu_z_lab.SelectedRows[0].DataBoundItem;
                UserControlKu_z_labType c = new UserControlKu_z_labType();
                c.Profile = this.Profile;
                c.Ctx = this.Ctx;
                c.BindExact(a);
                obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(c);
                dialog.Text = "blok pro k. u. LAB.VYS (laboratoř)";
                dialog.ShowDialog();
            }
        };
        // Delete: rows are handled in selection order and the hook is awaited per row; with no
        // hook every selected row is removed without asking.
        this.button3.Click += async delegate(object o, EventArgs e) {
            // Because the hook is awaited, the UI keeps running between rows, and each row is
            // removed only after its own answer. Example: with rows A, B and C selected and the
            // hook refusing B, A is removed, and B and C stay.
            foreach (var x in this.dataGridViewExKu_z_lab.SelectedRows.Cast<DataGridViewRow>()) {
                // With no hook set, this test is skipped, and every selected row is removed in
                // turn.
                if (UserControl_choice_016.ku_z_labRemove != null)
                    if (!await UserControl_choice_016.ku_z_labRemove(this.Model, (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType)x.DataBoundItem))
                        break;
                // Removal goes through the grid's row, not through this.Model.ku_z_lab.
                this.dataGridViewExKu_z_lab.Rows.Remove(x);
            }
        };
        // Pathology Add follows the laboratory flow. The hook is used if set; otherwise a new
        // ku_z_pat_nType with __Parent set is edited and added to ku_z_pat_n only on OK.
        this.button4.Click += delegate(object o, EventArgs e) {
            if(UserControl_choice_016.ku_z_pat_nAdd != null)
                
            	UserControl_choice_016.ku_z_pat_nAdd(this.Model);
            else{
            	UserControlKu_z_pat_nType c = new UserControlKu_z_pat_nType();
            	c.Profile = this.Profile;
            	c.Ctx = this.Ctx;
            	c.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType(){ __Parent=this.Model });
            	obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(c);
            	dialog.Text = "blok pro k. u. PAT.HISTOLOG PAT.CYTOLOG";
            	if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
            		this.Model.ku_z_pat_n.Add(c.Model);
            }
        };
        // Pathology Edit opens the first selected row's item itself and ignores the dialog result,
        // as the laboratory Edit does.
        this.button5.Click += delegate(object o, EventArgs e) {
            if (this.dataGridViewExKu_z_pat_n.SelectedRows.Count > 0) {
                urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType)this.dataGridViewExKu_z_pat_n.SelectedRows[0].DataBoundItem;
                UserControlKu_z_pat_nType c = new UserControlKu_z_pat_nType();
                c.Profile = this.Profile;
                c.Ctx = this.Ctx;
                c.BindExact(a);
                obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(c);
                dialog.Text = "blok pro k. u. PAT.HISTOLOG PAT.CYTOLOG";
                dialog.ShowDialog();
            }
        };
        // Pathology Delete awaits the per-row hook, stops at the first false, and otherwise
        // removes each selected row.
        this.button6.Click += async delegate(object o, EventArgs e) {
            foreach (var x in this.dataGridViewExKu_z_pat_n.SelectedRows.Cast<DataGridViewRow>()) {
                if (UserControl_choice_016.ku_z_pat_nRemove != null)
                    if (!await UserControl_choice_016.ku_z_pat_nRemove(this.Model, (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType)x.DataBoundItem))
                        break;
                this.dataGridViewExKu_z_pat_n.Rows.Remove(x);
            }
        };
        // Radiology Add: hook if set, otherwise a new ku_z_rdgType with __Parent set, added to
        // ku_z_rdg only when the dialog returns OK.
        this.button7.Click += delegate(object o, EventArgs e) {
            if(UserControl_choice_016.ku_z_rdgAdd != null)
                
            	UserControl_choice_016.ku_z_rdgAdd(this.Model);
            else{
            	UserControlKu_z_rdgType c = new UserControlKu_z_rdgType();
            	c.Profile = this.Profile;
            	c.Ctx = this.Ctx;
            	c.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType(){ __Parent=this.Model });
            	obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(c);
            	dialog.Text = "*blok pro k. u. RDG (obecně)";
            	if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
            		this.Model.ku_z_rdg.Add(c.Model);
            }
        };
        // Radiology Edit: the first selected row's item is edited in place, and the dialog result
        // is not checked.
        this.button8.Click += delegate(object o, EventArgs e) {
            if (this.dataGridViewExKu_z_rdg.SelectedRows.Count > 0) {
                urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType)this.dataGridViewExKu_z_rdg.SelectedRows[0].DataBoundItem;
                UserControlKu_z_rdgType c = new UserControlKu_z_rdgType();
                c.Profile = this.Profile;
                c.Ctx = this.Ctx;
                c.BindExact(a);
                obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(c);
                dialog.Text = "*blok pro k. u. RDG (obecně)";
                dialog.ShowDialog();
            }
        };
        // Radiology Delete: per-row hook, stop at the first false, otherwise remove the row.
        this.button9.Click += async delegate(object o, EventArgs e) {
            foreach (var x in this.dataGridViewExKu_z_rdg.SelectedRows.Cast<DataGridViewRow>()) {
                if (UserControl_choice_016.ku_z_rdgRemove != null)
                    if (!await UserControl_choice_016.ku_z_rdgRemove(this.Model, (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType)x.DataBoundItem))
                        break;
                this.dataGridViewExKu_z_rdg.Rows.Remove(x);
            }
        };
        // SNOMED Add: hook if set, otherwise a new vys_v_snomedType with __Parent set, added to
        // vys_v_snomed only on OK.
        this.button10.Click += delegate(object o, EventArgs e) {
            if(UserControl_choice_016.vys_v_snomedAdd != null)
                
            	UserControl_choice_016.vys_v_snomedAdd(this.Model);
            else{
            	UserControlVys_v_snomedType c = new UserControlVys_v_snomedType();
            	c.Profile = this.Profile;
            	c.Ctx = this.Ctx;
            	c.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType(){ __Parent=this.Model });
            	obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(c);
            	dialog.Text = "formalizovaný zápis výsledku dle SNOMED CT";
            	if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
            		this.Model.vys_v_snomed.Add(c.Model);
            }
        };
        // SNOMED Edit: the first selected row's item is edited in place, and the dialog result is
        // not checked.
        this.button11.Click += delegate(object o, EventArgs e) {
            if (this.dataGridViewExVys_v_snomed.SelectedRows.Count > 0) {
                urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType)this.dataGridViewExVys_v_snomed.SelectedRows[0].DataBoundItem;
                UserControlVys_v_snomedType c = new UserControlVys_v_snomedType();
                c.Profile = this.Profile;
                c.Ctx = this.Ctx;
                c.BindExact(a);
                obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(c);
                dialog.Text = "formalizovaný zápis výsledku dle SNOMED CT";
                dialog.ShowDialog();
            }
        };
        // SNOMED Delete: per-row hook, stop at the first false, otherwise remove the row.
        this.button12.Click += async delegate(object o, EventArgs e) {
            foreach (var x in this.dataGridViewExVys_v_snomed.SelectedRows.Cast<DataGridViewRow>()) {
                if (UserControl_choice_016.vys_v_snomedRemove != null)
                    if (!await UserControl_choice_016.vys_v_snomedRemove(this.Model, (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType)x.DataBoundItem))
                        break;
                this.dataGridViewExVys_v_snomed.Rows.Remove(x);
            }
        };
        // The grid is built only when the list has entries; otherwise it is built later, when the
        // radio button is checked.
        if (this.Model.ku_z_lab != null && this.Model.ku_z_lab.Count > 0) {
            // The null check keeps Init from running twice, which would try to add the same column
            // objects to a second grid.
            if(this.dataGridViewExKu_z_lab == null)
            	this.Init_dataGridViewExKu_z_lab();
            // Only a list with entries is handed to the grid here. An empty or null list stays
            // unbound until the radio button is checked.
            this.dataGridViewExKu_z_lab.BindExact(this.Model.ku_z_lab);
        }
        // Checked is set before any CheckedChanged handler is attached, so this initial state
        // fires none of them and does not clear the other lists.
        this.groupBoxKu_z_lab.Visible = this.radioButton_groupBoxKu_z_lab.Checked = this.Model.ku_z_lab != null && this.Model.ku_z_lab.Count > 0;
        // First of two CheckedChanged handlers on this radio button; it runs before the one
        // attached further down. Checking makes sure a list exists, reusing the grid's current
        // list if the model has none; unchecking drops the list from the model.
        this.radioButton_groupBoxKu_z_lab.CheckedChanged += delegate(object o, EventArgs e) {
            if (this.radioButton_groupBoxKu_z_lab.Checked) {
                this.groupBoxKu_z_lab.Visible = true;
                if(this.dataGridViewExKu_z_lab == null){
                    this.Init_dataGridViewExKu_z_lab();
                }
                // Reusing the grid's list brings back rows entered before the user switched to
                // another kind and back again.
                if (this.Model.ku_z_lab == null)
                    this.Model.ku_z_lab = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType>)this.dataGridViewExKu_z_lab.Model ?? new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType>();
                // Rebinds in every checked case, also when the grid already showed this list.
                this.dataGridViewExKu_z_lab.BindExact(this.Model.ku_z_lab);
            } else {
                // The list is dropped here, before the second handler runs, so a kind whose radio
                // button goes off never keeps its list in the model.
                this.Model.ku_z_lab = null;
                this.groupBoxKu_z_lab.Visible = false;
            }
            // Restacks the group boxes after a visibility change so hidden boxes leave no gap.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
        };
        // Same initial binding as for the laboratory list: the grid is built and bound only for a
        // non-empty ku_z_pat_n.
        if (this.Model.ku_z_pat_n != null && this.Model.ku_z_pat_n.Count > 0) {
            if(this.dataGridViewExKu_z_pat_n == null)
            	this.Init_dataGridViewExKu_z_pat_n();
            this.dataGridViewExKu_z_pat_n.BindExact(this.Model.ku_z_pat_n);
        }
        // Example with both ku_z_lab and ku_z_pat_n non-empty at bind time: the laboratory radio
        // button is set checked first, then checking pathology clears it through auto-check. No
        // handler is attached yet, so the laboratory box stays visible and ku_z_lab stays in the
        // model.
        this.groupBoxKu_z_pat_n.Visible = this.radioButton_groupBoxKu_z_pat_n.Checked = this.Model.ku_z_pat_n != null && this.Model.ku_z_pat_n.Count > 0;
        // First pathology handler: on check it shows the box, builds the grid if needed and makes
        // sure ku_z_pat_n exists; on uncheck it sets ku_z_pat_n to null and hides the box.
        this.radioButton_groupBoxKu_z_pat_n.CheckedChanged += delegate(object o, EventArgs e) {
            if (this.radioButton_groupBoxKu_z_pat_n.Checked) {
                this.groupBoxKu_z_pat_n.Visible = true;
                if(this.dataGridViewExKu_z_pat_n == null){
                    this.Init_dataGridViewExKu_z_pat_n();
                }
                if (this.Model.ku_z_pat_n == null)
                    this.Model.ku_z_pat_n = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType>)this.dataGridViewExKu_z_pat_n.Model ?? new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType>();
                this.dataGridViewExKu_z_pat_n.BindExact(this.Model.ku_z_pat_n);
            } else {
                this.Model.ku_z_pat_n = null;
                this.groupBoxKu_z_pat_n.Visible = false;
            }
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
        };
        // Initial radiology binding, only for a non-empty ku_z_rdg.
        if (this.Model.ku_z_rdg != null && this.Model.ku_z_rdg.Count > 0) {
            if(this.dataGridViewExKu_z_rdg == null)
            	this.Init_dataGridViewExKu_z_rdg();
            this.dataGridViewExKu_z_rdg.BindExact(this.Model.ku_z_rdg);
        }
        // Set before the radiology handlers exist, so it fires none of them.
        this.groupBoxKu_z_rdg.Visible = this.radioButton_groupBoxKu_z_rdg.Checked = this.Model.ku_z_rdg != null && this.Model.ku_z_rdg.Count > 0;
        // First radiology handler, the same as for the other kinds, for ku_z_rdg.
        this.radioButton_groupBoxKu_z_rdg.CheckedChanged += delegate(object o, EventArgs e) {
            if (this.radioButton_groupBoxKu_z_rdg.Checked) {
                this.groupBoxKu_z_rdg.Visible = true;
                if(this.dataGridViewExKu_z_rdg == null){
                    this.Init_dataGridViewExKu_z_rdg();
                }
                if (this.Model.ku_z_rdg == null)
                    this.Model.ku_z_rdg = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType>)this.dataGridViewExKu_z_rdg.Model ?? new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType>();
                this.dataGridViewExKu_z_rdg.BindExact(this.Model.ku_z_rdg);
            } else {
                this.Model.ku_z_rdg = null;
                this.groupBoxKu_z_rdg.Visible = false;
            }
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
        };
        // Initial SNOMED binding, only for a non-empty vys_v_snomed.
        if (this.Model.vys_v_snomed != null && this.Model.vys_v_snomed.Count > 0) {
            if(this.dataGridViewExVys_v_snomed == null)
            	this.Init_dataGridViewExVys_v_snomed();
            this.dataGridViewExVys_v_snomed.BindExact(this.Model.vys_v_snomed);
        }
        // Set before the SNOMED handlers exist, so it fires none of them.
        this.groupBoxVys_v_snomed.Visible = this.radioButton_groupBoxVys_v_snomed.Checked = this.Model.vys_v_snomed != null && this.Model.vys_v_snomed.Count > 0;
        // First SNOMED handler, the same as for the other kinds, for vys_v_snomed.
        this.radioButton_groupBoxVys_v_snomed.CheckedChanged += delegate(object o, EventArgs e) {
            if (this.radioButton_groupBoxVys_v_snomed.Checked) {
                this.groupBoxVys_v_snomed.Visible = true;
                if(this.dataGridViewExVys_v_snomed == null){
                    this.Init_dataGridViewExVys_v_snomed();
                }
                if (this.Model.vys_v_snomed == null)
                    this.Model.vys_v_snomed = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType>)this.dataGridViewExVys_v_snomed.Model ?? new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType>();
                this.dataGridViewExVys_v_snomed.BindExact(this.Model.vys_v_snomed);
            } else {
                this.Model.vys_v_snomed = null;
                this.groupBoxVys_v_snomed.Visible = false;
            }
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
        };
        // These second handlers run after the ones above and keep the choice exclusive: checking
        // one kind disables the other group boxes and sets their lists to null in the model.
        this.radioButton_groupBoxKu_z_lab.CheckedChanged += delegate(object o, EventArgs e) { RadioButton_groupBoxKu_z_labCheckedChanged(); };
        // Example: laboratory is checked and the user clicks pathology. The laboratory handlers
        // drop ku_z_lab and hide and disable its box. The pathology handlers create or reuse
        // ku_z_pat_n, show its box and set the other three lists to null, so ku_z_pat_n is the
        // only list left set.
        this.radioButton_groupBoxKu_z_pat_n.CheckedChanged += delegate(object o, EventArgs e) { RadioButton_groupBoxKu_z_pat_nCheckedChanged(); };
        this.radioButton_groupBoxKu_z_rdg.CheckedChanged += delegate(object o, EventArgs e) { RadioButton_groupBoxKu_z_rdgCheckedChanged(); };
        this.radioButton_groupBoxVys_v_snomed.CheckedChanged += delegate(object o, EventArgs e) { RadioButton_groupBoxVys_v_snomedCheckedChanged(); };
        ((INotifyPropertyChanged)model).PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
            // Handles only the four list names, as literal strings, and only for grids already
            // built. A property renamed in the model would no longer match here.
            if (e.PropertyName == "ku_z_lab" && this.dataGridViewExKu_z_lab != null) {
                // DataSource is assigned directly rather than through BindExact, and becomes null
                // when the list was dropped.
                this.dataGridViewExKu_z_lab.DataSource = this.Model.ku_z_lab;
            }
            else if (e.PropertyName == "ku_z_pat_n" && this.dataGridViewExKu_z_pat_n != null) {
                this.dataGridViewExKu_z_pat_n.DataSource = this.Model.ku_z_pat_n;
            }
            else if (e.PropertyName == "ku_z_rdg" && this.dataGridViewExKu_z_rdg != null) {
                this.dataGridViewExKu_z_rdg.DataSource = this.Model.ku_z_rdg;
            }
            else if (e.PropertyName == "vys_v_snomed" && this.dataGridViewExVys_v_snomed != null) {
                this.dataGridViewExVys_v_snomed.DataSource = this.Model.vys_v_snomed;
            }
        };
        // Initial stacking; with no list filled, every group box is hidden and only the four radio
        // buttons show.
        obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
        // Called last, after the grids, handlers and visibility are set up.
        this.OnBound();
    }
    /// <summary>
    /// Makes the laboratory kind the only one in the model: its group box is enabled and shown, and
    /// the other three lists are set to null.
    /// </summary>
    public void RadioButton_groupBoxKu_z_labCheckedChanged() {
        // Enabled and Visible both follow Checked. When this runs because of an uncheck, that is
        // all it does, since the first handler has already dropped the list.
        this.groupBoxKu_z_lab.Enabled = this.groupBoxKu_z_lab.Visible = this.radioButton_groupBoxKu_z_lab.Checked;
        if (this.radioButton_groupBoxKu_z_lab.Checked) {
            // Reached through CheckedChanged, the grid always exists, because the first handler
            // has just built it. This branch matters only when the method is called on its own.
            if(this.dataGridViewExKu_z_lab == null){
                this.Init_dataGridViewExKu_z_lab();
                // A newly built grid takes the model's list as it stands.
                this.dataGridViewExKu_z_lab.BindExact(this.Model.ku_z_lab);
            }
            else
                this.Model.ku_z_lab = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType>)this.dataGridViewExKu_z_lab.Model;
            // The other boxes are only disabled here. Hiding them is left to their own radio
            // buttons' handlers when those uncheck.
            if(this.groupBoxKu_z_pat_n != null)
                this.groupBoxKu_z_pat_n.Enabled = false;
            if(this.groupBoxKu_z_rdg != null)
                this.groupBoxKu_z_rdg.Enabled = false;
            if(this.groupBoxVys_v_snomed != null)
                this.groupBoxVys_v_snomed.Enabled = false;
            // Setting the other three lists to null keeps at most one kind in the model. If the
            // model raises PropertyChanged for these, the handler in BindExact also clears those
            // grids' DataSource.
            this.Model.ku_z_pat_n = null;
            this.Model.ku_z_rdg = null;
            this.Model.vys_v_snomed = null;
        }
    }
    /// <summary>
    /// Same as the laboratory case, for the pathology list.
    /// </summary>
    public void RadioButton_groupBoxKu_z_pat_nCheckedChanged() {
        // Pathology version: its box follows its radio button in Enabled and Visible.
        this.groupBoxKu_z_pat_n.Enabled = this.groupBoxKu_z_pat_n.Visible = this.radioButton_groupBoxKu_z_pat_n.Checked;
        if (this.radioButton_groupBoxKu_z_pat_n.Checked) {
            // As in the laboratory method, this branch is reached only on a direct call, not
            // through CheckedChanged.
            if(this.dataGridViewExKu_z_pat_n == null){
                this.Init_dataGridViewExKu_z_pat_n();
                this.dataGridViewExKu_z_pat_n.BindExact(this.Model.ku_z_pat_n);
            }
            else
                this.Model.ku_z_pat_n = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType>)this.dataGridViewExKu_z_pat_n.Model;
            // Disables the laboratory, radiology and SNOMED boxes without hiding them.
            if(this.groupBoxKu_z_lab != null)
                this.groupBoxKu_z_lab.Enabled = false;
            if(this.groupBoxKu_z_rdg != null)
                this.groupBoxKu_z_rdg.Enabled = false;
            if(this.groupBoxVys_v_snomed != null)
                this.groupBoxVys_v_snomed.Enabled = false;
            // Clears every list except ku_z_pat_n.
            this.Model.ku_z_lab = null;
            this.Model.ku_z_rdg = null;
            this.Model.vys_v_snomed = null;
        }
    }
    /// <summary>
    /// Same as the laboratory case, for the radiology list.
    /// </summary>
    public void RadioButton_groupBoxKu_z_rdgCheckedChanged() {
        // Radiology version: its box follows its radio button.
        this.groupBoxKu_z_rdg.Enabled = this.groupBoxKu_z_rdg.Visible = this.radioButton_groupBoxKu_z_rdg.Checked;
        if (this.radioButton_groupBoxKu_z_rdg.Checked) {
            // Reached only on a direct call, since the first handler builds the grid before this
            // runs.
            if(this.dataGridViewExKu_z_rdg == null){
                this.Init_dataGridViewExKu_z_rdg();
                this.dataGridViewExKu_z_rdg.BindExact(this.Model.ku_z_rdg);
            }
            else
                this.Model.ku_z_rdg = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType>)this.dataGridViewExKu_z_rdg.Model;
            // Disables the laboratory, pathology and SNOMED boxes without hiding them.
            if(this.groupBoxKu_z_lab != null)
                this.groupBoxKu_z_lab.Enabled = false;
            if(this.groupBoxKu_z_pat_n != null)
                this.groupBoxKu_z_pat_n.Enabled = false;
            if(this.groupBoxVys_v_snomed != null)
                this.groupBoxVys_v_snomed.Enabled = false;
            // Clears every list except ku_z_rdg.
            this.Model.ku_z_lab = null;
            this.Model.ku_z_pat_n = null;
            this.Model.vys_v_snomed = null;
        }
    }
    /// <summary>
    /// Same as the laboratory case, for the SNOMED list.
    /// </summary>
    public void RadioButton_groupBoxVys_v_snomedCheckedChanged() {
        // SNOMED version: its box follows its radio button.
        this.groupBoxVys_v_snomed.Enabled = this.groupBoxVys_v_snomed.Visible = this.radioButton_groupBoxVys_v_snomed.Checked;
        if (this.radioButton_groupBoxVys_v_snomed.Checked) {
            // Reached only on a direct call, since the first handler builds the grid before this
            // runs.
            if(this.dataGridViewExVys_v_snomed == null){
                this.Init_dataGridViewExVys_v_snomed();
                this.dataGridViewExVys_v_snomed.BindExact(this.Model.vys_v_snomed);
            }
            else
                this.Model.vys_v_snomed = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType>)this.dataGridViewExVys_v_snomed.Model;
            // Disables the laboratory, pathology and radiology boxes without hiding them.
            if(this.groupBoxKu_z_lab != null)
                this.groupBoxKu_z_lab.Enabled = false;
            if(this.groupBoxKu_z_pat_n != null)
                this.groupBoxKu_z_pat_n.Enabled = false;
            if(this.groupBoxKu_z_rdg != null)
                this.groupBoxKu_z_rdg.Enabled = false;
            // Clears every list except vys_v_snomed.
            this.Model.ku_z_lab = null;
            this.Model.ku_z_pat_n = null;
            this.Model.ku_z_rdg = null;
        }
    }

    /// <summary>
    /// Creates every fixed control and column, adds the radio buttons and group boxes to this
    /// control in pairs, and places them at designer positions. Each pair takes 21 + 238 pixels, so
    /// the tops run 5, 26, 264, 285, 523, 544, 782 and 803. The last box ends at 803 + 238 = 1041,
    /// and adding the 5-pixel padding gives the client height of 1046; 634 + 5 + 5 gives the width
    /// of 644. Grids are not created here.
    /// </summary>
    public void InitializeComponent() {
        this.radioButton_groupBoxKu_z_lab = new System.Windows.Forms.RadioButton();
        this.groupBoxKu_z_lab = new System.Windows.Forms.GroupBox();
        this.dataGridViewTextBoxColumnDat_du = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_pl = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_vv = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnOdeslal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnO_pracovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSci = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnNazev_lclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKuzlabAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKlic_nclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnNclp_verze = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSyst_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKomp_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSyst_sp_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSyst_sp_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSubsp_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnZiskmat_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnZiskmat_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKlic_nclp_o = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnTyp_cispol = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnTyppol_fh = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnNahrad_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnStav_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnUrg_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnUrg_zprac = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnTyp_sdel_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnInd_vazb_fv = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnInd_test_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSpec_proc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKolize = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAkreditace = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAkreditace_t = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnId_jrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVyrobce_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVyrobce_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSet_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSet_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDuverne = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnId_lis = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnId_lo_is = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnTyp_obalu = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.radioButton_groupBoxKu_z_pat_n = new System.Windows.Forms.RadioButton();
        this.groupBoxKu_z_pat_n = new System.Windows.Forms.GroupBox();
        this.dataGridViewTextBoxColumnKuzpatnAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVerze_mkn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVerze_mkno = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVerze_tnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDg_nov = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnMorfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnTopo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPnrn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPvu = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPpu = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPm = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnRn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnSdyspl = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnInfo_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPtmm = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnGleason1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnGleason2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.radioButton_groupBoxKu_z_rdg = new System.Windows.Forms.RadioButton();
        this.groupBoxKu_z_rdg = new System.Windows.Forms.GroupBox();
        this.dataGridViewTextBoxColumnDiagnoza = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnId_study = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnOzareni_celkem = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKu_z_rdg_e = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKu_z_rdg_o = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKuzrdgAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDuvod_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKlin_otazka = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnModalita = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.radioButton_groupBoxVys_v_snomed = new System.Windows.Forms.RadioButton();
        this.groupBoxVys_v_snomed = new System.Windows.Forms.GroupBox();
        this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnStav = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_vysetreni = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_vydani = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_hodnota = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_jednotka = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_pozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_rm_d = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_rm_h = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_interpret = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_pracovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysl_pracoviste = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.button = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.button3 = new System.Windows.Forms.Button();
        this.labelKu_z_labError = new System.Windows.Forms.Label();
        this.button4 = new System.Windows.Forms.Button();
        this.button5 = new System.Windows.Forms.Button();
        this.button6 = new System.Windows.Forms.Button();
        this.labelKu_z_pat_nError = new System.Windows.Forms.Label();
        this.button7 = new System.Windows.Forms.Button();
        this.button8 = new System.Windows.Forms.Button();
        this.button9 = new System.Windows.Forms.Button();
        this.labelKu_z_rdgError = new System.Windows.Forms.Label();
        this.button10 = new System.Windows.Forms.Button();
        this.button11 = new System.Windows.Forms.Button();
        this.button12 = new System.Windows.Forms.Button();
        this.labelVys_v_snomedError = new System.Windows.Forms.Label();
        this.SuspendLayout();
        this.Controls.Add(this.radioButton_groupBoxKu_z_lab);
        this.Controls.Add(this.groupBoxKu_z_lab);
        this.Controls.Add(this.radioButton_groupBoxKu_z_pat_n);
        this.Controls.Add(this.groupBoxKu_z_pat_n);
        this.Controls.Add(this.radioButton_groupBoxKu_z_rdg);
        this.Controls.Add(this.groupBoxKu_z_rdg);
        this.Controls.Add(this.radioButton_groupBoxVys_v_snomed);
        this.Controls.Add(this.groupBoxVys_v_snomed);
        // 
        // radioButton_groupBoxKu_z_lab
        // 
        this.radioButton_groupBoxKu_z_lab.Name = "radioButton_groupBoxKu_z_lab";
        this.radioButton_groupBoxKu_z_lab.Location = new System.Drawing.Point(5, 5);
        this.radioButton_groupBoxKu_z_lab.Size = new System.Drawing.Size(150, 21);
        this.radioButton_groupBoxKu_z_lab.Text = "blok pro k. u. LAB.VYS (laboratoř)";
        this.radioButton_groupBoxKu_z_lab.AutoEllipsis = true;
        this.radioButton_groupBoxKu_z_lab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.radioButton_groupBoxKu_z_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // groupBoxKu_z_lab
        // 
        this.groupBoxKu_z_lab.Name = "groupBoxKu_z_lab";
        this.groupBoxKu_z_lab.Location = new System.Drawing.Point(5, 26);
        this.groupBoxKu_z_lab.Size = new System.Drawing.Size(634, 238);
        this.groupBoxKu_z_lab.Text = "blok pro k. u. LAB.VYS (laboratoř)";
        this.groupBoxKu_z_lab.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.groupBoxKu_z_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.groupBoxKu_z_lab.Controls.Add(this.button);
        this.groupBoxKu_z_lab.Controls.Add(this.button2);
        this.groupBoxKu_z_lab.Controls.Add(this.button3);
        this.groupBoxKu_z_lab.Controls.Add(this.labelKu_z_labError);
        // 
        // dataGridViewTextBoxColumnDat_du
        // 
        this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
        this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum a čas odběru příslušného vzorku (tj. datum a čas události)";
        this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
        // 
        // dataGridViewTextBoxColumnDat_zt
        // 
        this.dataGridViewTextBoxColumnDat_zt.Name = "dataGridViewTextBoxColumnDat_zt";
        this.dataGridViewTextBoxColumnDat_zt.HeaderText = "datum a čas zahájení transportu vzorku do laboratoře";
        this.dataGridViewTextBoxColumnDat_zt.DataPropertyName = "dat_zt";
        // 
        // dataGridViewTextBoxColumnDat_pl
        // 
        this.dataGridViewTextBoxColumnDat_pl.Name = "dataGridViewTextBoxColumnDat_pl";
        this.dataGridViewTextBoxColumnDat_pl.HeaderText = "datum a čas převzetí vzorku laboratoří";
        this.dataGridViewTextBoxColumnDat_pl.DataPropertyName = "dat_pl";
        // 
        // dataGridViewTextBoxColumnDat_vv
        // 
        this.dataGridViewTextBoxColumnDat_vv.Name = "dataGridViewTextBoxColumnDat_vv";
        this.dataGridViewTextBoxColumnDat_vv.HeaderText = "datum a čas prvotního vydání výsledku laboratoří";
        this.dataGridViewTextBoxColumnDat_vv.DataPropertyName = "dat_vv";
        // 
        // dataGridViewTextBoxColumnAutor
        // 
        this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
        this.dataGridViewTextBoxColumnAutor.HeaderText = "autor (autorizace)";
        this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
        // 
        // dataGridViewTextBoxColumnOdeslal
        // 
        this.dataGridViewTextBoxColumnOdeslal.Name = "dataGridViewTextBoxColumnOdeslal";
        this.dataGridViewTextBoxColumnOdeslal.HeaderText = "odeslal";
        this.dataGridViewTextBoxColumnOdeslal.DataPropertyName = "odeslal";
        // 
        // dataGridViewTextBoxColumnO_pracovnik
        // 
        this.dataGridViewTextBoxColumnO_pracovnik.Name = "dataGridViewTextBoxColumnO_pracovnik";
        this.dataGridViewTextBoxColumnO_pracovnik.HeaderText = "odběrový pracovník";
        this.dataGridViewTextBoxColumnO_pracovnik.DataPropertyName = "o_pracovnik";
        // 
        // dataGridViewTextBoxColumnSci
        // 
        this.dataGridViewTextBoxColumnSci.Name = "dataGridViewTextBoxColumnSci";
        this.dataGridViewTextBoxColumnSci.HeaderText = "specifikace příslušného sledování v časovém intervalu";
        this.dataGridViewTextBoxColumnSci.DataPropertyName = "sci";
        // 
        // dataGridViewTextBoxColumnNazev_lclp
        // 
        this.dataGridViewTextBoxColumnNazev_lclp.Name = "dataGridViewTextBoxColumnNazev_lclp";
        this.dataGridViewTextBoxColumnNazev_lclp.HeaderText = "lokální název (název LČLP)";
        this.dataGridViewTextBoxColumnNazev_lclp.DataPropertyName = "nazev_lclp";
        // 
        // dataGridViewTextBoxColumnText
        // 
        this.dataGridViewTextBoxColumnText.Name = "dataGridViewTextBoxColumnText";
        this.dataGridViewTextBoxColumnText.HeaderText = "poznámka objednatele";
        this.dataGridViewTextBoxColumnText.DataPropertyName = "text";
        // 
        // dataGridViewTextBoxColumn_choice_0
        // 
        this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
        this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
        this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
        // 
        // dataGridViewTextBoxColumnKuzlabAny
        // 
        this.dataGridViewTextBoxColumnKuzlabAny.Name = "dataGridViewTextBoxColumnKuzlabAny";
        this.dataGridViewTextBoxColumnKuzlabAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnKuzlabAny.DataPropertyName = "kuzlabAny";
        // 
        // dataGridViewTextBoxColumnKlic_nclp
        // 
        this.dataGridViewTextBoxColumnKlic_nclp.Name = "dataGridViewTextBoxColumnKlic_nclp";
        this.dataGridViewTextBoxColumnKlic_nclp.HeaderText = "klíč sdělované položky (klíč z NČLP)";
        this.dataGridViewTextBoxColumnKlic_nclp.DataPropertyName = "klic_nclp";
        // 
        // dataGridViewTextBoxColumnNclp_verze
        // 
        this.dataGridViewTextBoxColumnNclp_verze.Name = "dataGridViewTextBoxColumnNclp_verze";
        this.dataGridViewTextBoxColumnNclp_verze.HeaderText = "verze použitého NČLP";
        this.dataGridViewTextBoxColumnNclp_verze.DataPropertyName = "nclp_verze";
        // 
        // dataGridViewTextBoxColumnSyst_klic
        // 
        this.dataGridViewTextBoxColumnSyst_klic.Name = "dataGridViewTextBoxColumnSyst_klic";
        this.dataGridViewTextBoxColumnSyst_klic.HeaderText = "klíč systému sdělované položky";
        this.dataGridViewTextBoxColumnSyst_klic.DataPropertyName = "syst_klic";
        // 
        // dataGridViewTextBoxColumnKomp_klic
        // 
        this.dataGridViewTextBoxColumnKomp_klic.Name = "dataGridViewTextBoxColumnKomp_klic";
        this.dataGridViewTextBoxColumnKomp_klic.HeaderText = "klíč komponenty sdělované položky";
        this.dataGridViewTextBoxColumnKomp_klic.DataPropertyName = "komp_klic";
        // 
        // dataGridViewTextBoxColumnSyst_sp_klic
        // 
        this.dataGridViewTextBoxColumnSyst_sp_klic.Name = "dataGridViewTextBoxColumnSyst_sp_klic";
        this.dataGridViewTextBoxColumnSyst_sp_klic.HeaderText = "specifikace systému sdělované položky - klíč";
        this.dataGridViewTextBoxColumnSyst_sp_klic.DataPropertyName = "syst_sp_klic";
        // 
        // dataGridViewTextBoxColumnSyst_sp_text
        // 
        this.dataGridViewTextBoxColumnSyst_sp_text.Name = "dataGridViewTextBoxColumnSyst_sp_text";
        this.dataGridViewTextBoxColumnSyst_sp_text.HeaderText = "specifikace systému sdělované položky - text";
        this.dataGridViewTextBoxColumnSyst_sp_text.DataPropertyName = "syst_sp_text";
        // 
        // dataGridViewTextBoxColumnSubsp_text
        // 
        this.dataGridViewTextBoxColumnSubsp_text.Name = "dataGridViewTextBoxColumnSubsp_text";
        this.dataGridViewTextBoxColumnSubsp_text.HeaderText = "subspecifikace systému sdělované položky - text";
        this.dataGridViewTextBoxColumnSubsp_text.DataPropertyName = "subsp_text";
        // 
        // dataGridViewTextBoxColumnZiskmat_klic
        // 
        this.dataGridViewTextBoxColumnZiskmat_klic.Name = "dataGridViewTextBoxColumnZiskmat_klic";
        this.dataGridViewTextBoxColumnZiskmat_klic.HeaderText = "způsob získání materiálu (vzorku) - klíč";
        this.dataGridViewTextBoxColumnZiskmat_klic.DataPropertyName = "ziskmat_klic";
        // 
        // dataGridViewTextBoxColumnZiskmat_text
        // 
        this.dataGridViewTextBoxColumnZiskmat_text.Name = "dataGridViewTextBoxColumnZiskmat_text";
        this.dataGridViewTextBoxColumnZiskmat_text.HeaderText = "způsob získání materiálu (vzorku) - text";
        this.dataGridViewTextBoxColumnZiskmat_text.DataPropertyName = "ziskmat_text";
        // 
        // dataGridViewTextBoxColumnKlic_nclp_o
        // 
        this.dataGridViewTextBoxColumnKlic_nclp_o.Name = "dataGridViewTextBoxColumnKlic_nclp_o";
        this.dataGridViewTextBoxColumnKlic_nclp_o.HeaderText = "klíč původně objednané položky (klíč z NČLP)";
        this.dataGridViewTextBoxColumnKlic_nclp_o.DataPropertyName = "klic_nclp_o";
        // 
        // dataGridViewTextBoxColumnTyp_cispol
        // 
        this.dataGridViewTextBoxColumnTyp_cispol.Name = "dataGridViewTextBoxColumnTyp_cispol";
        this.dataGridViewTextBoxColumnTyp_cispol.HeaderText = "určení, zda se jedná o sdílenou národní, nebo o místně doplněnou lokální položku (vztahuje se především k atributu klic_nclp)";
        this.dataGridViewTextBoxColumnTyp_cispol.DataPropertyName = "typ_cispol";
        // 
        // dataGridViewTextBoxColumnTyppol_fh
        // 
        this.dataGridViewTextBoxColumnTyppol_fh.Name = "dataGridViewTextBoxColumnTyppol_fh";
        this.dataGridViewTextBoxColumnTyppol_fh.HeaderText = "typ položky z hlediska formátu hodnoty; pracuje se s hodnotou položky ”formát hodnoty” definované ke sdělované položce (dle pravidel NČLP a DS)";
        this.dataGridViewTextBoxColumnTyppol_fh.DataPropertyName = "typpol_fh";
        // 
        // dataGridViewTextBoxColumnNahrad_vys
        // 
        this.dataGridViewTextBoxColumnNahrad_vys.Name = "dataGridViewTextBoxColumnNahrad_vys";
        this.dataGridViewTextBoxColumnNahrad_vys.HeaderText = "sdělován náhradní text";
        this.dataGridViewTextBoxColumnNahrad_vys.DataPropertyName = "nahrad_vys";
        // 
        // dataGridViewTextBoxColumnStav_vys
        // 
        this.dataGridViewTextBoxColumnStav_vys.Name = "dataGridViewTextBoxColumnStav_vys";
        this.dataGridViewTextBoxColumnStav_vys.HeaderText = "stav výsledku";
        this.dataGridViewTextBoxColumnStav_vys.DataPropertyName = "stav_vys";
        // 
        // dataGridViewTextBoxColumnUrg_info
        // 
        this.dataGridViewTextBoxColumnUrg_info.Name = "dataGridViewTextBoxColumnUrg_info";
        this.dataGridViewTextBoxColumnUrg_info.HeaderText = "urgentnost informace (z rozhodnutí laboratoře)";
        this.dataGridViewTextBoxColumnUrg_info.DataPropertyName = "urg_info";
        // 
        // dataGridViewTextBoxColumnUrg_zprac
        // 
        this.dataGridViewTextBoxColumnUrg_zprac.Name = "dataGridViewTextBoxColumnUrg_zprac";
        this.dataGridViewTextBoxColumnUrg_zprac.HeaderText = "urgentnost zpracování (z požadavku objednavatele)";
        this.dataGridViewTextBoxColumnUrg_zprac.DataPropertyName = "urg_zprac";
        // 
        // dataGridViewTextBoxColumnTyp_sdel_vys
        // 
        this.dataGridViewTextBoxColumnTyp_sdel_vys.Name = "dataGridViewTextBoxColumnTyp_sdel_vys";
        this.dataGridViewTextBoxColumnTyp_sdel_vys.HeaderText = "typ sdělení výsledku";
        this.dataGridViewTextBoxColumnTyp_sdel_vys.DataPropertyName = "typ_sdel_vys";
        // 
        // dataGridViewTextBoxColumnInd_vazb_fv
        // 
        this.dataGridViewTextBoxColumnInd_vazb_fv.Name = "dataGridViewTextBoxColumnInd_vazb_fv";
        this.dataGridViewTextBoxColumnInd_vazb_fv.HeaderText = "indikace vazby na sledování v časovém intervalu";
        this.dataGridViewTextBoxColumnInd_vazb_fv.DataPropertyName = "ind_vazb_fv";
        // 
        // dataGridViewTextBoxColumnInd_test_nf
        // 
        this.dataGridViewTextBoxColumnInd_test_nf.Name = "dataGridViewTextBoxColumnInd_test_nf";
        this.dataGridViewTextBoxColumnInd_test_nf.HeaderText = "indikace, že hodnota výsledku je mimo meze nebo že formalizovaný text neodpovídá výčtu v MTV";
        this.dataGridViewTextBoxColumnInd_test_nf.DataPropertyName = "ind_test_nf";
        // 
        // dataGridViewTextBoxColumnSpec_proc
        // 
        this.dataGridViewTextBoxColumnSpec_proc.Name = "dataGridViewTextBoxColumnSpec_proc";
        this.dataGridViewTextBoxColumnSpec_proc.HeaderText = "specifikace procedury (v případě zástupné procedury)";
        this.dataGridViewTextBoxColumnSpec_proc.DataPropertyName = "spec_proc";
        // 
        // dataGridViewTextBoxColumnKolize
        // 
        this.dataGridViewTextBoxColumnKolize.Name = "dataGridViewTextBoxColumnKolize";
        this.dataGridViewTextBoxColumnKolize.HeaderText = "typ kolize výsledku";
        this.dataGridViewTextBoxColumnKolize.DataPropertyName = "kolize";
        // 
        // dataGridViewTextBoxColumnAkreditace
        // 
        this.dataGridViewTextBoxColumnAkreditace.Name = "dataGridViewTextBoxColumnAkreditace";
        this.dataGridViewTextBoxColumnAkreditace.HeaderText = "akreditace této položky";
        this.dataGridViewTextBoxColumnAkreditace.DataPropertyName = "akreditace";
        // 
        // dataGridViewTextBoxColumnAkreditace_t
        // 
        this.dataGridViewTextBoxColumnAkreditace_t.Name = "dataGridViewTextBoxColumnAkreditace_t";
        this.dataGridViewTextBoxColumnAkreditace_t.HeaderText = "akreditace položky - text";
        this.dataGridViewTextBoxColumnAkreditace_t.DataPropertyName = "akreditace_t";
        // 
        // dataGridViewTextBoxColumnId_jrc
        // 
        this.dataGridViewTextBoxColumnId_jrc.Name = "dataGridViewTextBoxColumnId_jrc";
        this.dataGridViewTextBoxColumnId_jrc.HeaderText = "ID dle seznamu (číselníku) JRC";
        this.dataGridViewTextBoxColumnId_jrc.DataPropertyName = "id_jrc";
        // 
        // dataGridViewTextBoxColumnVyrobce_klic
        // 
        this.dataGridViewTextBoxColumnVyrobce_klic.Name = "dataGridViewTextBoxColumnVyrobce_klic";
        this.dataGridViewTextBoxColumnVyrobce_klic.HeaderText = "výrobce setu - klíč";
        this.dataGridViewTextBoxColumnVyrobce_klic.DataPropertyName = "vyrobce_klic";
        // 
        // dataGridViewTextBoxColumnVyrobce_text
        // 
        this.dataGridViewTextBoxColumnVyrobce_text.Name = "dataGridViewTextBoxColumnVyrobce_text";
        this.dataGridViewTextBoxColumnVyrobce_text.HeaderText = "výrobce setu - text";
        this.dataGridViewTextBoxColumnVyrobce_text.DataPropertyName = "vyrobce_text";
        // 
        // dataGridViewTextBoxColumnSet_klic
        // 
        this.dataGridViewTextBoxColumnSet_klic.Name = "dataGridViewTextBoxColumnSet_klic";
        this.dataGridViewTextBoxColumnSet_klic.HeaderText = "označení setu výrobcem - klíč";
        this.dataGridViewTextBoxColumnSet_klic.DataPropertyName = "Set_klic";
        // 
        // dataGridViewTextBoxColumnSet_text
        // 
        this.dataGridViewTextBoxColumnSet_text.Name = "dataGridViewTextBoxColumnSet_text";
        this.dataGridViewTextBoxColumnSet_text.HeaderText = "označení setu výrobcem - text";
        this.dataGridViewTextBoxColumnSet_text.DataPropertyName = "Set_text";
        // 
        // dataGridViewTextBoxColumnDuverne
        // 
        this.dataGridViewTextBoxColumnDuverne.Name = "dataGridViewTextBoxColumnDuverne";
        this.dataGridViewTextBoxColumnDuverne.HeaderText = "důvěrná informace";
        this.dataGridViewTextBoxColumnDuverne.DataPropertyName = "duverne";
        // 
        // dataGridViewTextBoxColumnId_lis
        // 
        this.dataGridViewTextBoxColumnId_lis.Name = "dataGridViewTextBoxColumnId_lis";
        this.dataGridViewTextBoxColumnId_lis.HeaderText = "označení vzorku v laboratoři; pod tímto značením bylo zpracováváno v LIS";
        this.dataGridViewTextBoxColumnId_lis.DataPropertyName = "id_lis";
        // 
        // dataGridViewTextBoxColumnId_lo_is
        // 
        this.dataGridViewTextBoxColumnId_lo_is.Name = "dataGridViewTextBoxColumnId_lo_is";
        this.dataGridViewTextBoxColumnId_lo_is.HeaderText = "označení příslušného bloku lo v IS žadatele (je vraceno)";
        this.dataGridViewTextBoxColumnId_lo_is.DataPropertyName = "id_lo_is";
        // 
        // dataGridViewTextBoxColumnTyp_obalu
        // 
        this.dataGridViewTextBoxColumnTyp_obalu.Name = "dataGridViewTextBoxColumnTyp_obalu";
        this.dataGridViewTextBoxColumnTyp_obalu.HeaderText = "typ transportního obalu a přídavku (odběrová nádobka)";
        this.dataGridViewTextBoxColumnTyp_obalu.DataPropertyName = "typ_obalu";
        // 
        // radioButton_groupBoxKu_z_pat_n
        // 
        this.radioButton_groupBoxKu_z_pat_n.Name = "radioButton_groupBoxKu_z_pat_n";
        this.radioButton_groupBoxKu_z_pat_n.Location = new System.Drawing.Point(5, 264);
        this.radioButton_groupBoxKu_z_pat_n.Size = new System.Drawing.Size(150, 21);
        this.radioButton_groupBoxKu_z_pat_n.Text = "blok pro k. u. PAT.HISTOLOG PAT.CYTOLOG";
        this.radioButton_groupBoxKu_z_pat_n.AutoEllipsis = true;
        this.radioButton_groupBoxKu_z_pat_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.radioButton_groupBoxKu_z_pat_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // groupBoxKu_z_pat_n
        // 
        this.groupBoxKu_z_pat_n.Name = "groupBoxKu_z_pat_n";
        this.groupBoxKu_z_pat_n.Location = new System.Drawing.Point(5, 285);
        this.groupBoxKu_z_pat_n.Size = new System.Drawing.Size(634, 238);
        this.groupBoxKu_z_pat_n.Text = "blok pro k. u. PAT.HISTOLOG PAT.CYTOLOG";
        this.groupBoxKu_z_pat_n.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.groupBoxKu_z_pat_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.groupBoxKu_z_pat_n.Controls.Add(this.button4);
        this.groupBoxKu_z_pat_n.Controls.Add(this.button5);
        this.groupBoxKu_z_pat_n.Controls.Add(this.button6);
        this.groupBoxKu_z_pat_n.Controls.Add(this.labelKu_z_pat_nError);
        // 
        // dataGridViewTextBoxColumnKuzpatnAny
        // 
        this.dataGridViewTextBoxColumnKuzpatnAny.Name = "dataGridViewTextBoxColumnKuzpatnAny";
        this.dataGridViewTextBoxColumnKuzpatnAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnKuzpatnAny.DataPropertyName = "kuzpatnAny";
        // 
        // dataGridViewTextBoxColumnVerze_mkn
        // 
        this.dataGridViewTextBoxColumnVerze_mkn.Name = "dataGridViewTextBoxColumnVerze_mkn";
        this.dataGridViewTextBoxColumnVerze_mkn.HeaderText = "verze použitého číselníku MKN";
        this.dataGridViewTextBoxColumnVerze_mkn.DataPropertyName = "verze_mkn";
        // 
        // dataGridViewTextBoxColumnVerze_mkno
        // 
        this.dataGridViewTextBoxColumnVerze_mkno.Name = "dataGridViewTextBoxColumnVerze_mkno";
        this.dataGridViewTextBoxColumnVerze_mkno.HeaderText = "verze použitého číselníku MKNO";
        this.dataGridViewTextBoxColumnVerze_mkno.DataPropertyName = "verze_mkno";
        // 
        // dataGridViewTextBoxColumnVerze_tnm
        // 
        this.dataGridViewTextBoxColumnVerze_tnm.Name = "dataGridViewTextBoxColumnVerze_tnm";
        this.dataGridViewTextBoxColumnVerze_tnm.HeaderText = "verze použitého číselníku TNM";
        this.dataGridViewTextBoxColumnVerze_tnm.DataPropertyName = "verze_tnm";
        // 
        // dataGridViewTextBoxColumnDg_nov
        // 
        this.dataGridViewTextBoxColumnDg_nov.Name = "dataGridViewTextBoxColumnDg_nov";
        this.dataGridViewTextBoxColumnDg_nov.HeaderText = "diagnóza novotvaru";
        this.dataGridViewTextBoxColumnDg_nov.DataPropertyName = "dg_nov";
        // 
        // dataGridViewTextBoxColumnMorfo
        // 
        this.dataGridViewTextBoxColumnMorfo.Name = "dataGridViewTextBoxColumnMorfo";
        this.dataGridViewTextBoxColumnMorfo.HeaderText = "morfologie";
        this.dataGridViewTextBoxColumnMorfo.DataPropertyName = "morfo";
        // 
        // dataGridViewTextBoxColumnGrade
        // 
        this.dataGridViewTextBoxColumnGrade.Name = "dataGridViewTextBoxColumnGrade";
        this.dataGridViewTextBoxColumnGrade.HeaderText = "grade (stupeň diferenciace)";
        this.dataGridViewTextBoxColumnGrade.DataPropertyName = "grade";
        // 
        // dataGridViewTextBoxColumnTopo
        // 
        this.dataGridViewTextBoxColumnTopo.Name = "dataGridViewTextBoxColumnTopo";
        this.dataGridViewTextBoxColumnTopo.HeaderText = "topografie";
        this.dataGridViewTextBoxColumnTopo.DataPropertyName = "topo";
        // 
        // dataGridViewTextBoxColumnPt
        // 
        this.dataGridViewTextBoxColumnPt.Name = "dataGridViewTextBoxColumnPt";
        this.dataGridViewTextBoxColumnPt.HeaderText = "pT (rozsah primárního nádoru)";
        this.dataGridViewTextBoxColumnPt.DataPropertyName = "pt";
        // 
        // dataGridViewTextBoxColumnPnrn
        // 
        this.dataGridViewTextBoxColumnPnrn.Name = "dataGridViewTextBoxColumnPnrn";
        this.dataGridViewTextBoxColumnPnrn.HeaderText = "největší rozměr nádoru (v mm) zadávaný patologem";
        this.dataGridViewTextBoxColumnPnrn.DataPropertyName = "pnrn";
        // 
        // dataGridViewTextBoxColumnPn
        // 
        this.dataGridViewTextBoxColumnPn.Name = "dataGridViewTextBoxColumnPn";
        this.dataGridViewTextBoxColumnPn.HeaderText = "pN (nepřítomnost, či přítomnost a rozsah metastáz v regionálních mízních uzlinách)";
        this.dataGridViewTextBoxColumnPn.DataPropertyName = "pn";
        // 
        // dataGridViewTextBoxColumnPvu
        // 
        this.dataGridViewTextBoxColumnPvu.Name = "dataGridViewTextBoxColumnPvu";
        this.dataGridViewTextBoxColumnPvu.HeaderText = "počet vyšetřených uzlin";
        this.dataGridViewTextBoxColumnPvu.DataPropertyName = "pvu";
        // 
        // dataGridViewTextBoxColumnPpu
        // 
        this.dataGridViewTextBoxColumnPpu.Name = "dataGridViewTextBoxColumnPpu";
        this.dataGridViewTextBoxColumnPpu.HeaderText = "počet pozitivních uzlin";
        this.dataGridViewTextBoxColumnPpu.DataPropertyName = "ppu";
        // 
        // dataGridViewTextBoxColumnPm
        // 
        this.dataGridViewTextBoxColumnPm.Name = "dataGridViewTextBoxColumnPm";
        this.dataGridViewTextBoxColumnPm.HeaderText = "pM (nepřítomnost, či přítomnost vzdálených metastáz)";
        this.dataGridViewTextBoxColumnPm.DataPropertyName = "pm";
        // 
        // dataGridViewTextBoxColumnRn
        // 
        this.dataGridViewTextBoxColumnRn.Name = "dataGridViewTextBoxColumnRn";
        this.dataGridViewTextBoxColumnRn.HeaderText = "reziduální nádor";
        this.dataGridViewTextBoxColumnRn.DataPropertyName = "rn";
        // 
        // dataGridViewTextBoxColumnSdyspl
        // 
        this.dataGridViewTextBoxColumnSdyspl.Name = "dataGridViewTextBoxColumnSdyspl";
        this.dataGridViewTextBoxColumnSdyspl.HeaderText = "prekanceróza – stupeň dysplázie";
        this.dataGridViewTextBoxColumnSdyspl.DataPropertyName = "sdyspl";
        // 
        // dataGridViewTextBoxColumnInfo_text
        // 
        this.dataGridViewTextBoxColumnInfo_text.Name = "dataGridViewTextBoxColumnInfo_text";
        this.dataGridViewTextBoxColumnInfo_text.HeaderText = "doplňující informace";
        this.dataGridViewTextBoxColumnInfo_text.DataPropertyName = "info_text";
        // 
        // dataGridViewTextBoxColumnPtmm
        // 
        this.dataGridViewTextBoxColumnPtmm.Name = "dataGridViewTextBoxColumnPtmm";
        this.dataGridViewTextBoxColumnPtmm.HeaderText = "velikost tumoru (v mm)";
        this.dataGridViewTextBoxColumnPtmm.DataPropertyName = "ptmm";
        // 
        // dataGridViewTextBoxColumnGleason1
        // 
        this.dataGridViewTextBoxColumnGleason1.Name = "dataGridViewTextBoxColumnGleason1";
        this.dataGridViewTextBoxColumnGleason1.HeaderText = "Gleason diferenciace 1";
        this.dataGridViewTextBoxColumnGleason1.DataPropertyName = "gleason1";
        // 
        // dataGridViewTextBoxColumnGleason2
        // 
        this.dataGridViewTextBoxColumnGleason2.Name = "dataGridViewTextBoxColumnGleason2";
        this.dataGridViewTextBoxColumnGleason2.HeaderText = "Gleason diferenciace 2";
        this.dataGridViewTextBoxColumnGleason2.DataPropertyName = "gleason2";
        // 
        // radioButton_groupBoxKu_z_rdg
        // 
        this.radioButton_groupBoxKu_z_rdg.Name = "radioButton_groupBoxKu_z_rdg";
        this.radioButton_groupBoxKu_z_rdg.Location = new System.Drawing.Point(5, 523);
        this.radioButton_groupBoxKu_z_rdg.Size = new System.Drawing.Size(150, 21);
        this.radioButton_groupBoxKu_z_rdg.Text = "*blok pro k. u. RDG (obecně)";
        this.radioButton_groupBoxKu_z_rdg.AutoEllipsis = true;
        this.radioButton_groupBoxKu_z_rdg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.radioButton_groupBoxKu_z_rdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // groupBoxKu_z_rdg
        // 
        this.groupBoxKu_z_rdg.Name = "groupBoxKu_z_rdg";
        this.groupBoxKu_z_rdg.Location = new System.Drawing.Point(5, 544);
        this.groupBoxKu_z_rdg.Size = new System.Drawing.Size(634, 238);
        this.groupBoxKu_z_rdg.Text = "*blok pro k. u. RDG (obecně)";
        this.groupBoxKu_z_rdg.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.groupBoxKu_z_rdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.groupBoxKu_z_rdg.Controls.Add(this.button7);
        this.groupBoxKu_z_rdg.Controls.Add(this.button8);
        this.groupBoxKu_z_rdg.Controls.Add(this.button9);
        this.groupBoxKu_z_rdg.Controls.Add(this.labelKu_z_rdgError);
        // 
        // dataGridViewTextBoxColumnDiagnoza
        // 
        this.dataGridViewTextBoxColumnDiagnoza.Name = "dataGridViewTextBoxColumnDiagnoza";
        this.dataGridViewTextBoxColumnDiagnoza.HeaderText = "diagnóza (zdravotní problém)";
        this.dataGridViewTextBoxColumnDiagnoza.DataPropertyName = "diagnoza";
        // 
        // dataGridViewTextBoxColumnId_study
        // 
        this.dataGridViewTextBoxColumnId_study.Name = "dataGridViewTextBoxColumnId_study";
        this.dataGridViewTextBoxColumnId_study.HeaderText = "identifikace vyšetření";
        this.dataGridViewTextBoxColumnId_study.DataPropertyName = "id_study";
        // 
        // dataGridViewTextBoxColumnOzareni_celkem
        // 
        this.dataGridViewTextBoxColumnOzareni_celkem.Name = "dataGridViewTextBoxColumnOzareni_celkem";
        this.dataGridViewTextBoxColumnOzareni_celkem.HeaderText = "celková dávka ozáření [mSv]";
        this.dataGridViewTextBoxColumnOzareni_celkem.DataPropertyName = "ozareni_celkem";
        // 
        // dataGridViewTextBoxColumnKu_z_rdg_e
        // 
        this.dataGridViewTextBoxColumnKu_z_rdg_e.Name = "dataGridViewTextBoxColumnKu_z_rdg_e";
        this.dataGridViewTextBoxColumnKu_z_rdg_e.HeaderText = "expozice";
        this.dataGridViewTextBoxColumnKu_z_rdg_e.DataPropertyName = "ku_z_rdg_e";
        // 
        // dataGridViewTextBoxColumnKu_z_rdg_o
        // 
        this.dataGridViewTextBoxColumnKu_z_rdg_o.Name = "dataGridViewTextBoxColumnKu_z_rdg_o";
        this.dataGridViewTextBoxColumnKu_z_rdg_o.HeaderText = "obrazy";
        this.dataGridViewTextBoxColumnKu_z_rdg_o.DataPropertyName = "ku_z_rdg_o";
        // 
        // dataGridViewTextBoxColumnKuzrdgAny
        // 
        this.dataGridViewTextBoxColumnKuzrdgAny.Name = "dataGridViewTextBoxColumnKuzrdgAny";
        this.dataGridViewTextBoxColumnKuzrdgAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnKuzrdgAny.DataPropertyName = "kuzrdgAny";
        // 
        // dataGridViewTextBoxColumnDuvod_vys
        // 
        this.dataGridViewTextBoxColumnDuvod_vys.Name = "dataGridViewTextBoxColumnDuvod_vys";
        this.dataGridViewTextBoxColumnDuvod_vys.HeaderText = "důvod vyšetření (popis, proč je žádáno)";
        this.dataGridViewTextBoxColumnDuvod_vys.DataPropertyName = "duvod_vys";
        // 
        // dataGridViewTextBoxColumnKlin_otazka
        // 
        this.dataGridViewTextBoxColumnKlin_otazka.Name = "dataGridViewTextBoxColumnKlin_otazka";
        this.dataGridViewTextBoxColumnKlin_otazka.HeaderText = "klinická otázka (na kterou je třeba odpovědět)";
        this.dataGridViewTextBoxColumnKlin_otazka.DataPropertyName = "klin_otazka";
        // 
        // dataGridViewTextBoxColumnModalita
        // 
        this.dataGridViewTextBoxColumnModalita.Name = "dataGridViewTextBoxColumnModalita";
        this.dataGridViewTextBoxColumnModalita.HeaderText = "modalita";
        this.dataGridViewTextBoxColumnModalita.DataPropertyName = "modalita";
        // 
        // dataGridViewTextBoxColumnStanice
        // 
        this.dataGridViewTextBoxColumnStanice.Name = "dataGridViewTextBoxColumnStanice";
        this.dataGridViewTextBoxColumnStanice.HeaderText = "stanice";
        this.dataGridViewTextBoxColumnStanice.DataPropertyName = "stanice";
        // 
        // radioButton_groupBoxVys_v_snomed
        // 
        this.radioButton_groupBoxVys_v_snomed.Name = "radioButton_groupBoxVys_v_snomed";
        this.radioButton_groupBoxVys_v_snomed.Location = new System.Drawing.Point(5, 782);
        this.radioButton_groupBoxVys_v_snomed.Size = new System.Drawing.Size(150, 21);
        this.radioButton_groupBoxVys_v_snomed.Text = "formalizovaný zápis výsledku dle SNOMED CT";
        this.radioButton_groupBoxVys_v_snomed.AutoEllipsis = true;
        this.radioButton_groupBoxVys_v_snomed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.radioButton_groupBoxVys_v_snomed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // groupBoxVys_v_snomed
        // 
        this.groupBoxVys_v_snomed.Name = "groupBoxVys_v_snomed";
        this.groupBoxVys_v_snomed.Location = new System.Drawing.Point(5, 803);
        this.groupBoxVys_v_snomed.Size = new System.Drawing.Size(634, 238);
        this.groupBoxVys_v_snomed.Text = "formalizovaný zápis výsledku dle SNOMED CT";
        this.groupBoxVys_v_snomed.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.groupBoxVys_v_snomed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.groupBoxVys_v_snomed.Controls.Add(this.button10);
        this.groupBoxVys_v_snomed.Controls.Add(this.button11);
        this.groupBoxVys_v_snomed.Controls.Add(this.button12);
        this.groupBoxVys_v_snomed.Controls.Add(this.labelVys_v_snomedError);
        // 
        // dataGridViewTextBoxColumnIid
        // 
        this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
        this.dataGridViewTextBoxColumnIid.HeaderText = "ID položky";
        this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
        // 
        // dataGridViewTextBoxColumnStav
        // 
        this.dataGridViewTextBoxColumnStav.Name = "dataGridViewTextBoxColumnStav";
        this.dataGridViewTextBoxColumnStav.HeaderText = "stav vyšetření";
        this.dataGridViewTextBoxColumnStav.DataPropertyName = "stav";
        // 
        // dataGridViewTextBoxColumnKod
        // 
        this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
        this.dataGridViewTextBoxColumnKod.HeaderText = "kód vyšetření";
        this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
        // 
        // dataGridViewTextBoxColumnDat_vysetreni
        // 
        this.dataGridViewTextBoxColumnDat_vysetreni.Name = "dataGridViewTextBoxColumnDat_vysetreni";
        this.dataGridViewTextBoxColumnDat_vysetreni.HeaderText = "datum a čas provedení vyšetření";
        this.dataGridViewTextBoxColumnDat_vysetreni.DataPropertyName = "dat_vysetreni";
        // 
        // dataGridViewTextBoxColumnDat_vydani
        // 
        this.dataGridViewTextBoxColumnDat_vydani.Name = "dataGridViewTextBoxColumnDat_vydani";
        this.dataGridViewTextBoxColumnDat_vydani.HeaderText = "datum a čas vydání výsledku";
        this.dataGridViewTextBoxColumnDat_vydani.DataPropertyName = "dat_vydani";
        // 
        // dataGridViewTextBoxColumnVysl_typ
        // 
        this.dataGridViewTextBoxColumnVysl_typ.Name = "dataGridViewTextBoxColumnVysl_typ";
        this.dataGridViewTextBoxColumnVysl_typ.HeaderText = "typ výsledku";
        this.dataGridViewTextBoxColumnVysl_typ.DataPropertyName = "vysl_typ";
        // 
        // dataGridViewTextBoxColumnVysl_hodnota
        // 
        this.dataGridViewTextBoxColumnVysl_hodnota.Name = "dataGridViewTextBoxColumnVysl_hodnota";
        this.dataGridViewTextBoxColumnVysl_hodnota.HeaderText = "hodnota výsledku";
        this.dataGridViewTextBoxColumnVysl_hodnota.DataPropertyName = "vysl_hodnota";
        // 
        // dataGridViewTextBoxColumnVysl_jednotka
        // 
        this.dataGridViewTextBoxColumnVysl_jednotka.Name = "dataGridViewTextBoxColumnVysl_jednotka";
        this.dataGridViewTextBoxColumnVysl_jednotka.HeaderText = "jednotka, v níž je vydáván výsledek";
        this.dataGridViewTextBoxColumnVysl_jednotka.DataPropertyName = "vysl_jednotka";
        // 
        // dataGridViewTextBoxColumnVysl_pozn
        // 
        this.dataGridViewTextBoxColumnVysl_pozn.Name = "dataGridViewTextBoxColumnVysl_pozn";
        this.dataGridViewTextBoxColumnVysl_pozn.HeaderText = "poznámka k výsledku";
        this.dataGridViewTextBoxColumnVysl_pozn.DataPropertyName = "vysl_pozn";
        // 
        // dataGridViewTextBoxColumnVysl_rm_d
        // 
        this.dataGridViewTextBoxColumnVysl_rm_d.Name = "dataGridViewTextBoxColumnVysl_rm_d";
        this.dataGridViewTextBoxColumnVysl_rm_d.HeaderText = "referenční mez dolní";
        this.dataGridViewTextBoxColumnVysl_rm_d.DataPropertyName = "vysl_rm_d";
        // 
        // dataGridViewTextBoxColumnVysl_rm_h
        // 
        this.dataGridViewTextBoxColumnVysl_rm_h.Name = "dataGridViewTextBoxColumnVysl_rm_h";
        this.dataGridViewTextBoxColumnVysl_rm_h.HeaderText = "referenční mez horní";
        this.dataGridViewTextBoxColumnVysl_rm_h.DataPropertyName = "vysl_rm_h";
        // 
        // dataGridViewTextBoxColumnVysl_interpret
        // 
        this.dataGridViewTextBoxColumnVysl_interpret.Name = "dataGridViewTextBoxColumnVysl_interpret";
        this.dataGridViewTextBoxColumnVysl_interpret.HeaderText = "hodnocení výsledku";
        this.dataGridViewTextBoxColumnVysl_interpret.DataPropertyName = "vysl_interpret";
        // 
        // dataGridViewTextBoxColumnVysl_pracovnik
        // 
        this.dataGridViewTextBoxColumnVysl_pracovnik.Name = "dataGridViewTextBoxColumnVysl_pracovnik";
        this.dataGridViewTextBoxColumnVysl_pracovnik.HeaderText = "pracovník, který provedl vyšetření";
        this.dataGridViewTextBoxColumnVysl_pracovnik.DataPropertyName = "vysl_pracovnik";
        // 
        // dataGridViewTextBoxColumnVysl_pracoviste
        // 
        this.dataGridViewTextBoxColumnVysl_pracoviste.Name = "dataGridViewTextBoxColumnVysl_pracoviste";
        this.dataGridViewTextBoxColumnVysl_pracoviste.HeaderText = "pracoviště pracovníka, který provedl vyšetření";
        this.dataGridViewTextBoxColumnVysl_pracoviste.DataPropertyName = "vysl_pracoviste";
        // 
        // button
        // 
        this.button.Name = "button";
        this.button.Location = new System.Drawing.Point(553, 15);
        this.button.Size = new System.Drawing.Size(80, 21);
        this.button.Text = "Přidat";
        this.button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button2
        // 
        this.button2.Name = "button2";
        this.button2.Location = new System.Drawing.Point(553, 36);
        this.button2.Size = new System.Drawing.Size(80, 21);
        this.button2.Text = "Upravit";
        this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button3
        // 
        this.button3.Name = "button3";
        this.button3.Location = new System.Drawing.Point(553, 57);
        this.button3.Size = new System.Drawing.Size(80, 21);
        this.button3.Text = "Smazat";
        this.button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelKu_z_labError
        // 
        this.labelKu_z_labError.Name = "labelKu_z_labError";
        this.labelKu_z_labError.Location = new System.Drawing.Point(2, 215);
        this.labelKu_z_labError.Size = new System.Drawing.Size(150, 21);
        this.labelKu_z_labError.AutoEllipsis = true;
        this.labelKu_z_labError.ForeColor = System.Drawing.Color.Red;
        this.labelKu_z_labError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelKu_z_labError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button4
        // 
        this.button4.Name = "button4";
        this.button4.Location = new System.Drawing.Point(553, 15);
        this.button4.Size = new System.Drawing.Size(80, 21);
        this.button4.Text = "Přidat";
        this.button4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button5
        // 
        this.button5.Name = "button5";
        this.button5.Location = new System.Drawing.Point(553, 36);
        this.button5.Size = new System.Drawing.Size(80, 21);
        this.button5.Text = "Upravit";
        this.button5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button6
        // 
        this.button6.Name = "button6";
        this.button6.Location = new System.Drawing.Point(553, 57);
        this.button6.Size = new System.Drawing.Size(80, 21);
        this.button6.Text = "Smazat";
        this.button6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelKu_z_pat_nError
        // 
        this.labelKu_z_pat_nError.Name = "labelKu_z_pat_nError";
        this.labelKu_z_pat_nError.Location = new System.Drawing.Point(2, 215);
        this.labelKu_z_pat_nError.Size = new System.Drawing.Size(150, 21);
        this.labelKu_z_pat_nError.AutoEllipsis = true;
        this.labelKu_z_pat_nError.ForeColor = System.Drawing.Color.Red;
        this.labelKu_z_pat_nError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelKu_z_pat_nError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button7
        // 
        this.button7.Name = "button7";
        this.button7.Location = new System.Drawing.Point(553, 15);
        this.button7.Size = new System.Drawing.Size(80, 21);
        this.button7.Text = "Přidat";
        this.button7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button8
        // 
        this.button8.Name = "button8";
        this.button8.Location = new System.Drawing.Point(553, 36);
        this.button8.Size = new System.Drawing.Size(80, 21);
        this.button8.Text = "Upravit";
        this.button8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button9
        // 
        this.button9.Name = "button9";
        this.button9.Location = new System.Drawing.Point(553, 57);
        this.button9.Size = new System.Drawing.Size(80, 21);
        this.button9.Text = "Smazat";
        this.button9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelKu_z_rdgError
        // 
        this.labelKu_z_rdgError.Name = "labelKu_z_rdgError";
        this.labelKu_z_rdgError.Location = new System.Drawing.Point(2, 215);
        this.labelKu_z_rdgError.Size = new System.Drawing.Size(150, 21);
        this.labelKu_z_rdgError.AutoEllipsis = true;
        this.labelKu_z_rdgError.ForeColor = System.Drawing.Color.Red;
        this.labelKu_z_rdgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelKu_z_rdgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button10
        // 
        this.button10.Name = "button10";
        this.button10.Location = new System.Drawing.Point(553, 15);
        this.button10.Size = new System.Drawing.Size(80, 21);
        this.button10.Text = "Přidat";
        this.button10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button11
        // 
        this.button11.Name = "button11";
        this.button11.Location = new System.Drawing.Point(553, 36);
        this.button11.Size = new System.Drawing.Size(80, 21);
        this.button11.Text = "Upravit";
        this.button11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // button12
        // 
        this.button12.Name = "button12";
        this.button12.Location = new System.Drawing.Point(553, 57);
        this.button12.Size = new System.Drawing.Size(80, 21);
        this.button12.Text = "Smazat";
        this.button12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.button12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.button12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelVys_v_snomedError
        // 
        this.labelVys_v_snomedError.Name = "labelVys_v_snomedError";
        this.labelVys_v_snomedError.Location = new System.Drawing.Point(2, 215);
        this.labelVys_v_snomedError.Size = new System.Drawing.Size(150, 21);
        this.labelVys_v_snomedError.AutoEllipsis = true;
        this.labelVys_v_snomedError.ForeColor = System.Drawing.Color.Red;
        this.labelVys_v_snomedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelVys_v_snomedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // UserControl_choice_016
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(644, 1046);
        this.Name = "userControl_choice_016";
        this.Text = "userControl_choice_016";
        this.ResumeLayout(false);
    }
    
    /// <summary>
    /// Builds the laboratory grid on first use and places it inside its group box at (2, 15),
    /// leaving the right side for the buttons at x = 553.
    /// </summary>
    public void Init_dataGridViewExKu_z_lab() {
        // Makes a new grid on each call. Every caller runs this only while the field is null, so
        // each box gets at most one grid and its columns are added once.
        this.dataGridViewExKu_z_lab = new obvaRel.Controls.DataGridViewEx();
        // Added to the group box first, so the location set next is relative to the box, not to
        // this control.
        this.groupBoxKu_z_lab.Controls.Add(this.dataGridViewExKu_z_lab);
        this.dataGridViewExKu_z_lab.Name = "dataGridViewExKu_z_lab";
        this.dataGridViewExKu_z_lab.Location = new System.Drawing.Point(2, 15);
        // At x 2 and 550 wide it ends at x 552, just left of the buttons at x 553 (80 wide, to 633
        // of the 634-pixel box). From y 15 and 200 high it ends at y 215, where the error label
        // starts.
        this.dataGridViewExKu_z_lab.Size = new System.Drawing.Size(550, 200);
        // No blank new row: entries are only added through the Add button and its dialog.
        this.dataGridViewExKu_z_lab.AllowUserToAddRows = false;
        // Anchored on all four sides, so it grows with the group box, while the buttons, anchored
        // top and right, keep to the right edge.
        this.dataGridViewExKu_z_lab.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        // Header height sizes itself to the header text.
        this.dataGridViewExKu_z_lab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // Full-row selection is what the Edit and Delete handlers read through SelectedRows and
        // DataBoundItem.
        this.dataGridViewExKu_z_lab.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExKu_z_lab.InitDragDropSupport();
        // Each column binds by DataPropertyName to a property of ku_z_labType; a name that does
        // not match leaves that column empty.
        this.dataGridViewExKu_z_lab.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnDat_du,
                this.dataGridViewTextBoxColumnDat_zt,
                this.dataGridViewTextBoxColumnDat_pl,
                this.dataGridViewTextBoxColumnDat_vv,
                this.dataGridViewTextBoxColumnAutor,
                this.dataGridViewTextBoxColumnOdeslal,
                this.dataGridViewTextBoxColumnO_pracovnik,
                this.dataGridViewTextBoxColumnSci,
                this.dataGridViewTextBoxColumnNazev_lclp,
                this.dataGridViewTextBoxColumnText,
                this.dataGridViewTextBoxColumn_choice_0,
                this.dataGridViewTextBoxColumnKuzlabAny,
                this.dataGridViewTextBoxColumnKlic_nclp,
                this.dataGridViewTextBoxColumnNclp_verze,
                this.dataGridViewTextBoxColumnSyst_klic,
                this.dataGridViewTextBoxColumnKomp_klic,
                this.dataGridViewTextBoxColumnSyst_sp_klic,
                this.dataGridViewTextBoxColumnSyst_sp_text,
                this.dataGridViewTextBoxColumnSubsp_text,
                this.dataGridViewTextBoxColumnZiskmat_klic,
                this.dataGridViewTextBoxColumnZiskmat_text,
                this.dataGridViewTextBoxColumnKlic_nclp_o,
                this.dataGridViewTextBoxColumnTyp_cispol,
                this.dataGridViewTextBoxColumnTyppol_fh,
                this.dataGridViewTextBoxColumnNahrad_vys,
                this.dataGridViewTextBoxColumnStav_vys,
                this.dataGridViewTextBoxColumnUrg_info,
                this.dataGridViewTextBoxColumnUrg_zprac,
                this.dataGridViewTextBoxColumnTyp_sdel_vys,
                this.dataGridViewTextBoxColumnInd_vazb_fv,
                this.dataGridViewTextBoxColumnInd_test_nf,
                this.dataGridViewTextBoxColumnSpec_proc,
                this.dataGridViewTextBoxColumnKolize,
                this.dataGridViewTextBoxColumnAkreditace,
                this.dataGridViewTextBoxColumnAkreditace_t,
                this.dataGridViewTextBoxColumnId_jrc,
                this.dataGridViewTextBoxColumnVyrobce_klic,
                this.dataGridViewTextBoxColumnVyrobce_text,
                this.dataGridViewTextBoxColumnSet_klic,
                this.dataGridViewTextBoxColumnSet_text,
                this.dataGridViewTextBoxColumnDuverne,
                this.dataGridViewTextBoxColumnId_lis,
                this.dataGridViewTextBoxColumnId_lo_is,
                this.dataGridViewTextBoxColumnTyp_obalu,});
        this.dataGridViewExKu_z_lab.SetToolTip("Slouží pro formalizované sdělení všech lab. výsledků uvedených v elementu text_puvod; může být volán opakovaně. V DS4 - ku_z: ku_z_lab", null);
        // No padding or margin, matching the zero margins of the group boxes and buttons.
        this.dataGridViewExKu_z_lab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.dataGridViewExKu_z_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }
    
    /// <summary>
    /// Builds the pathology grid on first use, laid out as the laboratory grid.
    /// </summary>
    public void Init_dataGridViewExKu_z_pat_n() {
        // Same placement as the laboratory grid: (2, 15), 550 by 200, inside the pathology box.
        this.dataGridViewExKu_z_pat_n = new obvaRel.Controls.DataGridViewEx();
        this.groupBoxKu_z_pat_n.Controls.Add(this.dataGridViewExKu_z_pat_n);
        this.dataGridViewExKu_z_pat_n.Name = "dataGridViewExKu_z_pat_n";
        this.dataGridViewExKu_z_pat_n.Location = new System.Drawing.Point(2, 15);
        this.dataGridViewExKu_z_pat_n.Size = new System.Drawing.Size(550, 200);
        // No blank new row, so every row has a ku_z_pat_nType item for the Edit and Delete casts.
        this.dataGridViewExKu_z_pat_n.AllowUserToAddRows = false;
        this.dataGridViewExKu_z_pat_n.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dataGridViewExKu_z_pat_n.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // Full-row selection feeds SelectedRows in the pathology Edit and Delete handlers.
        this.dataGridViewExKu_z_pat_n.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExKu_z_pat_n.InitDragDropSupport();
        // Adds the twenty pathology columns, each bound by DataPropertyName to a property of
        // ku_z_pat_nType.
        this.dataGridViewExKu_z_pat_n.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnKuzpatnAny,
                this.dataGridViewTextBoxColumnVerze_mkn,
                this.dataGridViewTextBoxColumnVerze_mkno,
                this.dataGridViewTextBoxColumnVerze_tnm,
                this.dataGridViewTextBoxColumnDg_nov,
                this.dataGridViewTextBoxColumnMorfo,
                this.dataGridViewTextBoxColumnGrade,
                this.dataGridViewTextBoxColumnTopo,
                this.dataGridViewTextBoxColumnPt,
                this.dataGridViewTextBoxColumnPnrn,
                this.dataGridViewTextBoxColumnPn,
                this.dataGridViewTextBoxColumnPvu,
                this.dataGridViewTextBoxColumnPpu,
                this.dataGridViewTextBoxColumnPm,
                this.dataGridViewTextBoxColumnRn,
                this.dataGridViewTextBoxColumnSdyspl,
                this.dataGridViewTextBoxColumnInfo_text,
                this.dataGridViewTextBoxColumnPtmm,
                this.dataGridViewTextBoxColumnGleason1,
                this.dataGridViewTextBoxColumnGleason2,});
        this.dataGridViewExKu_z_pat_n.SetToolTip("Slouží pro formalizované sdělení lab. výsledků.vyšetření nádorů; může být volán opakovaně. V DS4 - ku_z: ku_z_pat_n", null);
        this.dataGridViewExKu_z_pat_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.dataGridViewExKu_z_pat_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }
    
    /// <summary>
    /// Builds the radiology grid on first use, laid out as the laboratory grid.
    /// </summary>
    public void Init_dataGridViewExKu_z_rdg() {
        // Same placement as the other grids, inside the radiology box.
        this.dataGridViewExKu_z_rdg = new obvaRel.Controls.DataGridViewEx();
        this.groupBoxKu_z_rdg.Controls.Add(this.dataGridViewExKu_z_rdg);
        this.dataGridViewExKu_z_rdg.Name = "dataGridViewExKu_z_rdg";
        this.dataGridViewExKu_z_rdg.Location = new System.Drawing.Point(2, 15);
        this.dataGridViewExKu_z_rdg.Size = new System.Drawing.Size(550, 200);
        // No blank new row, so every row carries a ku_z_rdgType for the casts in Edit and Delete.
        this.dataGridViewExKu_z_rdg.AllowUserToAddRows = false;
        this.dataGridViewExKu_z_rdg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dataGridViewExKu_z_rdg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewExKu_z_rdg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExKu_z_rdg.InitDragDropSupport();
        // Adds the ten radiology columns, bound by DataPropertyName to properties of ku_z_rdgType.
        this.dataGridViewExKu_z_rdg.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnDiagnoza,
                this.dataGridViewTextBoxColumnId_study,
                this.dataGridViewTextBoxColumnOzareni_celkem,
                this.dataGridViewTextBoxColumnKu_z_rdg_e,
                this.dataGridViewTextBoxColumnKu_z_rdg_o,
                this.dataGridViewTextBoxColumnKuzrdgAny,
                this.dataGridViewTextBoxColumnDuvod_vys,
                this.dataGridViewTextBoxColumnKlin_otazka,
                this.dataGridViewTextBoxColumnModalita,
                this.dataGridViewTextBoxColumnStanice,});
        this.dataGridViewExKu_z_rdg.SetToolTip("Fakultativně slouží pro zaslání RDG vyšetření, pokud není zasíláno v příloze textové zprávy. V DS4 - ku_z: ku_z_rdg", null);
        this.dataGridViewExKu_z_rdg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.dataGridViewExKu_z_rdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }
    
    /// <summary>
    /// Builds the SNOMED grid on first use, laid out as the laboratory grid.
    /// </summary>
    public void Init_dataGridViewExVys_v_snomed() {
        // Same placement as the other grids, inside the SNOMED box.
        this.dataGridViewExVys_v_snomed = new obvaRel.Controls.DataGridViewEx();
        this.groupBoxVys_v_snomed.Controls.Add(this.dataGridViewExVys_v_snomed);
        this.dataGridViewExVys_v_snomed.Name = "dataGridViewExVys_v_snomed";
        this.dataGridViewExVys_v_snomed.Location = new System.Drawing.Point(2, 15);
        this.dataGridViewExVys_v_snomed.Size = new System.Drawing.Size(550, 200);
        // No blank new row, so every row carries a vys_v_snomedType for the casts in Edit and
        // Delete.
        this.dataGridViewExVys_v_snomed.AllowUserToAddRows = false;
        this.dataGridViewExVys_v_snomed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dataGridViewExVys_v_snomed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewExVys_v_snomed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExVys_v_snomed.InitDragDropSupport();
        // Adds the fourteen SNOMED columns, bound by DataPropertyName to properties of
        // vys_v_snomedType.
        this.dataGridViewExVys_v_snomed.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnIid,
                this.dataGridViewTextBoxColumnStav,
                this.dataGridViewTextBoxColumnKod,
                this.dataGridViewTextBoxColumnDat_vysetreni,
                this.dataGridViewTextBoxColumnDat_vydani,
                this.dataGridViewTextBoxColumnVysl_typ,
                this.dataGridViewTextBoxColumnVysl_hodnota,
                this.dataGridViewTextBoxColumnVysl_jednotka,
                this.dataGridViewTextBoxColumnVysl_pozn,
                this.dataGridViewTextBoxColumnVysl_rm_d,
                this.dataGridViewTextBoxColumnVysl_rm_h,
                this.dataGridViewTextBoxColumnVysl_interpret,
                this.dataGridViewTextBoxColumnVysl_pracovnik,
                this.dataGridViewTextBoxColumnVysl_pracoviste,});
        this.dataGridViewExVys_v_snomed.SetToolTip("Fakultativně slouží pro zaslání formalizovaných výsledků svázaných se zprávou text_puvod. Návrh řešení, předloženo k debatě, zda lze takto připustit a realizovat.", null);
        this.dataGridViewExVys_v_snomed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.dataGridViewExVys_v_snomed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }
    /// <summary>
    /// Lists the child controls joined by ", ". Null fields, such as grids not built yet, become
    /// empty strings and are filtered out.
    /// </summary>
    public override string ToString() {
        // Entries follow the order of the field declarations. Fixed controls come first, and the
        // grids appear only once they have been built. Any part whose own ToString gives an empty
        // string is dropped along with the null fields.
        return LinqUtil.Join((new[] {
            "" + this.components,
            "" + this.radioButton_groupBoxKu_z_lab,
            "" + this.groupBoxKu_z_lab,
            "" + this.dataGridViewTextBoxColumnDat_du,
            "" + this.dataGridViewTextBoxColumnDat_zt,
            "" + this.dataGridViewTextBoxColumnDat_pl,
            "" + this.dataGridViewTextBoxColumnDat_vv,
            "" + this.dataGridViewTextBoxColumnAutor,
            "" + this.dataGridViewTextBoxColumnOdeslal,
            "" + this.dataGridViewTextBoxColumnO_pracovnik,
            "" + this.dataGridViewTextBoxColumnSci,
            "" + this.dataGridViewTextBoxColumnNazev_lclp,
            "" + this.dataGridViewTextBoxColumnText,
            "" + this.dataGridViewTextBoxColumn_choice_0,
            "" + this.dataGridViewTextBoxColumnKuzlabAny,
            "" + this.dataGridViewTextBoxColumnKlic_nclp,
            "" + this.dataGridViewTextBoxColumnNclp_verze,
            "" + this.dataGridViewTextBoxColumnSyst_klic,
            "" + this.dataGridViewTextBoxColumnKomp_klic,
            "" + this.dataGridViewTextBoxColumnSyst_sp_klic,
            "" + this.dataGridViewTextBoxColumnSyst_sp_text,
            "" + this.dataGridViewTextBoxColumnSubsp_text,
            "" + this.dataGridViewTextBoxColumnZiskmat_klic,
            "" + this.dataGridViewTextBoxColumnZiskmat_text,
            "" + this.dataGridViewTextBoxColumnKlic_nclp_o,
            "" + this.dataGridViewTextBoxColumnTyp_cispol,
            "" + this.dataGridViewTextBoxColumnTyppol_fh,
            "" + this.dataGridViewTextBoxColumnNahrad_vys,
            "" + this.dataGridViewTextBoxColumnStav_vys,
            "" + this.dataGridViewTextBoxColumnUrg_info,
            "" + this.dataGridViewTextBoxColumnUrg_zprac,
            "" + this.dataGridViewTextBoxColumnTyp_sdel_vys,
            "" + this.dataGridViewTextBoxColumnInd_vazb_fv,
            "" + this.dataGridViewTextBoxColumnInd_test_nf,
            "" + this.dataGridViewTextBoxColumnSpec_proc,
            "" + this.dataGridViewTextBoxColumnKolize,
            "" + this.dataGridViewTextBoxColumnAkreditace,
            "" + this.dataGridViewTextBoxColumnAkreditace_t,
            "" + this.dataGridViewTextBoxColumnId_jrc,
            "" + this.dataGridViewTextBoxColumnVyrobce_klic,
            "" + this.dataGridViewTextBoxColumnVyrobce_text,
            "" + this.dataGridViewTextBoxColumnSet_klic,
            "" + this.dataGridViewTextBoxColumnSet_text,
            "" + this.dataGridViewTextBoxColumnDuverne,
            "" + this.dataGridViewTextBoxColumnId_lis,
            "" + this.dataGridViewTextBoxColumnId_lo_is,
            "" + this.dataGridViewTextBoxColumnTyp_obalu,
            "" + this.radioButton_groupBoxKu_z_pat_n,
            "" + this.groupBoxKu_z_pat_n,
            "" + this.dataGridViewTextBoxColumnKuzpatnAny,
            "" + this.dataGridViewTextBoxColumnVerze_mkn,
            "" + this.dataGridViewTextBoxColumnVerze_mkno,
            "" + this.dataGridViewTextBoxColumnVerze_tnm,
            "" + this.dataGridViewTextBoxColumnDg_nov,
            "" + this.dataGridViewTextBoxColumnMorfo,
            "" + this.dataGridViewTextBoxColumnGrade,
            "" + this.dataGridViewTextBoxColumnTopo,
            "" + this.dataGridViewTextBoxColumnPt,
            "" + this.dataGridViewTextBoxColumnPnrn,
            "" + this.dataGridViewTextBoxColumnPn,
            "" + this.dataGridViewTextBoxColumnPvu,
            "" + this.dataGridViewTextBoxColumnPpu,
            "" + this.dataGridViewTextBoxColumnPm,
            "" + this.dataGridViewTextBoxColumnRn,
            "" + this.dataGridViewTextBoxColumnSdyspl,
            "" + this.dataGridViewTextBoxColumnInfo_text,
            "" + this.dataGridViewTextBoxColumnPtmm,
            "" + this.dataGridViewTextBoxColumnGleason1,
            "" + this.dataGridViewTextBoxColumnGleason2,
            "" + this.radioButton_groupBoxKu_z_rdg,
            "" + this.groupBoxKu_z_rdg,
            "" + this.dataGridViewTextBoxColumnDiagnoza,
            "" + this.dataGridViewTextBoxColumnId_study,
            "" + this.dataGridViewTextBoxColumnOzareni_celkem,
            "" + this.dataGridViewTextBoxColumnKu_z_rdg_e,
            "" + this.dataGridViewTextBoxColumnKu_z_rdg_o,
            "" + this.dataGridViewTextBoxColumnKuzrdgAny,
            "" + this.dataGridViewTextBoxColumnDuvod_vys,
            "" + this.dataGridViewTextBoxColumnKlin_otazka,
            "" + this.dataGridViewTextBoxColumnModalita,
            "" + this.dataGridViewTextBoxColumnStanice,
            "" + this.radioButton_groupBoxVys_v_snomed,
            "" + this.groupBoxVys_v_snomed,
            "" + this.dataGridViewTextBoxColumnIid,
            "" + this.dataGridViewTextBoxColumnStav,
            "" + this.dataGridViewTextBoxColumnKod,
            "" + this.dataGridViewTextBoxColumnDat_vysetreni,
            "" + this.dataGridViewTextBoxColumnDat_vydani,
            "" + this.dataGridViewTextBoxColumnVysl_typ,
            "" + this.dataGridViewTextBoxColumnVysl_hodnota,
            "" + this.dataGridViewTextBoxColumnVysl_jednotka,
            "" + this.dataGridViewTextBoxColumnVysl_pozn,
            "" + this.dataGridViewTextBoxColumnVysl_rm_d,
            "" + this.dataGridViewTextBoxColumnVysl_rm_h,
            "" + this.dataGridViewTextBoxColumnVysl_interpret,
            "" + this.dataGridViewTextBoxColumnVysl_pracovnik,
            "" + this.dataGridViewTextBoxColumnVysl_pracoviste,
            "" + this.dataGridViewExKu_z_lab,
            "" + this.button,
            "" + this.button2,
            "" + this.button3,
            "" + this.labelKu_z_labError,
            "" + this.dataGridViewExKu_z_pat_n,
            "" + this.button4,
            "" + this.button5,
            "" + this.button6,
            "" + this.labelKu_z_pat_nError,
            "" + this.dataGridViewExKu_z_rdg,
            "" + this.button7,
            "" + this.button8,
            "" + this.button9,
            "" + this.labelKu_z_rdgError,
            "" + this.dataGridViewExVys_v_snomed,
            "" + this.button10,
            "" + this.button11,
            "" + this.button12,
            "" + this.labelVys_v_snomedError
        }).Where(o => o != ""), ", ");
    }
}
}
