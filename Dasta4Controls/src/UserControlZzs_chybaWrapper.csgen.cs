/*
 * A Windows Forms control that edits the single string field zzs_chyba of a Zzs_chybaWrapper
 * through a fixed drop-down list of codes, with a red label beside it for that field's validation
 * result. InitializeComponent builds the row of controls, and Bind hands the model to BindExact,
 * which shows its value and wires both directions. Combo edits go through
 * ComboBoxTypedZzs_chybaChanged into the model and revalidate, while model changes return through
 * OnModelPropertyChanged.
 */
using System;using System.Collections;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.IO;using System.Linq;using System.Reflection;using System.Runtime.Serialization;using System.Runtime.Serialization.Json;using System.Text;using System.Threading.Tasks;using System.Windows.Forms;
using obvaRel.Controls;using obvaRel.Util;using obvaRel.Xsd;using Dasta4;
namespace Dasta4 {public class UserControlZzs_chybaWrapper : UserControlBaseWithCtx<Ctx>{
/// <summary>
/// Required designer variable.
/// </summary>
public System.ComponentModel.IContainer components;

public System.Windows.Forms.Label label_comboBoxTypedZzs_chyba;public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZzs_chyba;public System.Windows.Forms.Label labelZzs_chybaError;
/// <summary>
/// Validatable exposes the bound wrapper, so it stays null until Bind has run.
/// </summary>
Zzs_chybaWrapper zzs_chybaWrapper;public Zzs_chybaWrapper Model {get { return zzs_chybaWrapper; }set { zzs_chybaWrapper = value; }}public override IValidatable Validatable {get { return Model; }}
ValidationProfile validationProfile;public override ValidationProfile Profile {get { return validationProfile; }set { validationProfile = value; }}
public UserControlZzs_chybaWrapper() {InitializeComponent();}
/// <summary>
/// The cast throws InvalidCastException when given any other IValidatable type.
/// </summary>
public override void Bind(IValidatable model) {BindExact((Zzs_chybaWrapper)model);}
public void BindExact(Zzs_chybaWrapper model) {
    // The reference check makes rebinding the same model a no-op, so the combo handlers and the
    // PropertyChanged subscription are added only once per distinct model.
    if (Model == model) return;Model = model;
    // Validation runs before the value is shown, so the error label reflects the model's state
    // when it is bound.
    SetValidationResult(Model.ValidateZzs_chyba, labelZzs_chybaError);comboBoxTypedZzs_chyba.Value = Model.zzs_chyba;
    // Both events route to one handler, so a single pick can write the model and revalidate twice.
    comboBoxTypedZzs_chyba.TextChanged += (object o, EventArgs e) => ComboBoxTypedZzs_chybaChanged();comboBoxTypedZzs_chyba.SelectedValueChanged += (object o, EventArgs e) => ComboBoxTypedZzs_chybaChanged();
    // Layout and OnBound run last, after the value, validation text and handlers are in place.
    model.PropertyChanged += OnModelPropertyChanged;VerticalFlowLayout.DoLayout(this);OnBound();}
/// <summary>
/// An empty selection is stored as null, not "", so the blank first entry clears zzs_chyba in the
/// message data.
/// </summary>
public void ComboBoxTypedZzs_chybaChanged() {Model.zzs_chyba = comboBoxTypedZzs_chyba.Value == "" ? null : comboBoxTypedZzs_chyba.Value;SetValidationResult(Model.ValidateZzs_chyba, labelZzs_chybaError);}
/// <summary>
/// The three controls sit at x 5, 156 and 457 (widths 150, 300, 150) inside a 610 by 31 client
/// area; DropDownList allows only the listed entries.
/// </summary>
public void InitializeComponent(){
this.label_comboBoxTypedZzs_chyba = new System.Windows.Forms.Label();
this.comboBoxTypedZzs_chyba = new obvaRel.Controls.ComboBoxTyped<string>();
this.labelZzs_chybaError = new System.Windows.Forms.Label();
this.SuspendLayout();
Controls.Add(this.label_comboBoxTypedZzs_chyba);
Controls.Add(this.comboBoxTypedZzs_chyba);
Controls.Add(this.labelZzs_chybaError);
this.label_comboBoxTypedZzs_chyba.Name = "label_comboBoxTypedZzs_chyba";
this.label_comboBoxTypedZzs_chyba.Location = new System.Drawing.Point(5, 5);
this.label_comboBoxTypedZzs_chyba.Size = new System.Drawing.Size(150, 21);
this.label_comboBoxTypedZzs_chyba.Text = "chybová hláška k objednávce";
label_comboBoxTypedZzs_chyba.AutoEllipsis = true;
label_comboBoxTypedZzs_chyba.SetToolTip("pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", null);
label_comboBoxTypedZzs_chyba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
label_comboBoxTypedZzs_chyba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.comboBoxTypedZzs_chyba.Name = "comboBoxTypedZzs_chyba";
this.comboBoxTypedZzs_chyba.Location = new System.Drawing.Point(156, 5);
this.comboBoxTypedZzs_chyba.Size = new System.Drawing.Size(300, 21);
comboBoxTypedZzs_chyba.DataSource = new TextValue[] {new TextValue{Value=null,Text=""},new TextValue{Value="E01",Text="chybné adresování žádosti na pracoviště uvedené v\u00A0bloku pm - nejedná se o kontaktní místo"},new TextValue{Value="E02",Text="chybný (neznámý) typ žádosti v\u00A0bloku zzs_v_o"},new TextValue{Value="E03",Text="chybný kód specifikace pracoviště (odbornosti) uvedený v\u00A0žádosti v\u00A0bloku zzs_vl_os (není v\u00A0číselníku ODBORN)"},new TextValue{Value="E04",Text="pracoviště uvedené v\u00A0žádosti bloku zzs_vl_os neprovozujeme, nemáme"},new TextValue{Value="E05",Text="pracoviště uvedené v\u00A0žádosti bloku zzs_vl_os v\u00A0současné době neprovozujeme"},new TextValue{Value="E06",Text="počty volných lůžek tohoto pracoviště uvedeného v\u00A0žádosti bloku zzs_vl_os nesdělujeme"},new TextValue{Value="E99",Text="jiná blíže nespecifikovaná chyba"}};
    comboBoxTypedZzs_chyba.DropDownStyle = ComboBoxStyle.DropDownList;
    comboBoxTypedZzs_chyba.DisplayMember = "Text";
    comboBoxTypedZzs_chyba.ValueMember = "Value";
    comboBoxTypedZzs_chyba.SetToolTip("pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", null);
    comboBoxTypedZzs_chyba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    comboBoxTypedZzs_chyba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelZzs_chybaError.Name = "labelZzs_chybaError";
this.labelZzs_chybaError.Location = new System.Drawing.Point(457, 5);
this.labelZzs_chybaError.Size = new System.Drawing.Size(150, 21);
labelZzs_chybaError.AutoEllipsis = true;
labelZzs_chybaError.ForeColor = System.Drawing.Color.Red;
labelZzs_chybaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
labelZzs_chybaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
ClientSize = new System.Drawing.Size(610, 31);
Name = "userControlZzs_chybaWrapper";
Text = "userControlZzs_chybaWrapper";
this.ResumeLayout(false);}
/// <summary>
/// Each field becomes a string through +"", so a null field turns into "" and is filtered out; with
/// components null, only the three controls are joined.
/// </summary>
public override string ToString() {var flds = new[]{components+"", label_comboBoxTypedZzs_chyba+"", comboBoxTypedZzs_chyba+"", labelZzs_chybaError+""}.Where(o => o!="");return flds.Join(", ");}
private void UcZzs_chyba_ComboBoxTypedZzs_chybaTextChanged(object o, EventArgs e) {ComboBoxTypedZzs_chybaChanged();}
private void UcZzs_chyba_ComboBoxTypedZzs_chybaSelectedValueChanged(object o, EventArgs e) {ComboBoxTypedZzs_chybaChanged();}
/// <summary>
/// Only zzs_chyba changes refresh the combo; writing its Value here may raise the combo events,
/// which write the same value back.
/// </summary>
private void OnModelPropertyChanged(object o, PropertyChangedEventArgs e) {if (e.PropertyName == "zzs_chyba") {comboBoxTypedZzs_chyba.Value = Model.zzs_chyba;SetValidationResult(Model.ValidateZzs_chyba, labelZzs_chybaError);}}
}}
