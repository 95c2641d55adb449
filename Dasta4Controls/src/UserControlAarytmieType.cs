/*
 * A Windows Forms control for editing an aarytmieType record: designer-created fields hold its
 * widgets, static delegates hold add/remove handlers for the list-valued parts, and Model holds
 * the edited instance. Bind is the typed entry point: it casts the incoming IValidatable to
 * aarytmieType and passes it to BindExact. Validatable exposes the same Model, so the object that
 * gets validated is the one held by this control.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
namespace Dasta4
{
	public partial class UserControlAarytmieType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Designer-managed container; InitializeComponent sets these fields, so they are null
		/// until the constructor has run.
		/// </summary>
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each list-valued part has a group of link label, code text column and DataGridViewEx
		/// grid; this group and the four below it follow one naming pattern with numeric suffixes.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public obvaRel.Controls.DataGridViewEx dataGridViewExOblast_fibrilace;
		public obvaRel.Controls.LinkLabelEx linkLabelEx2;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
		public obvaRel.Controls.DataGridViewEx dataGridViewExPricina_kt;
		public obvaRel.Controls.LinkLabelEx linkLabelEx3;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod3;
		public obvaRel.Controls.DataGridViewEx dataGridViewExLokal_kt;
		public obvaRel.Controls.LinkLabelEx linkLabelEx4;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod4;
		public obvaRel.Controls.DataGridViewEx dataGridViewExTyp_s_tachykardie;
		public obvaRel.Controls.LinkLabelEx linkLabelEx5;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod5;
		public obvaRel.Controls.DataGridViewEx dataGridViewExAblace_bradyarytmie;
		/// <summary>
		/// Each scalar value has a checkbox, an editor and an error label; this triple and those
		/// below it share that pattern.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxFlutter_sini;
		public System.Windows.Forms.TextBox textBoxFlutter_sini;
		public System.Windows.Forms.Label labelFlutter_siniError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAvnrt;
		public System.Windows.Forms.TextBox textBoxAvnrt;
		public System.Windows.Forms.Label labelAvnrtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAblace_av;
		public System.Windows.Forms.TextBox textBoxAblace_av;
		public System.Windows.Forms.Label labelAblace_avError;
		public System.Windows.Forms.CheckBox checkBox_textBoxFibrilace;
		public System.Windows.Forms.TextBox textBoxFibrilace;
		public System.Windows.Forms.Label labelFibrilaceError;
		/// <summary>
		/// Two values use NullableBigIntegerTextBox instead of a plain TextBox, so those editors
		/// can hold an empty value as well as an integer.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxTyp_fibrilace;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp_fibrilace;
		public System.Windows.Forms.Label labelTyp_fibrilaceError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPd;
		public System.Windows.Forms.TextBox textBoxPd;
		public System.Windows.Forms.Label labelPdError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTyp_pd;
		public System.Windows.Forms.TextBox textBoxTyp_pd;
		public System.Windows.Forms.Label labelTyp_pdError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxLokal_pd;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxLokal_pd;
		public System.Windows.Forms.Label labelLokal_pdError;
		public System.Windows.Forms.CheckBox checkBox_textBoxSpojka_upr;
		public System.Windows.Forms.TextBox textBoxSpojka_upr;
		public System.Windows.Forms.Label labelSpojka_uprError;
		public System.Windows.Forms.CheckBox checkBox_textBoxDalsi_spojka;
		public System.Windows.Forms.TextBox textBoxDalsi_spojka;
		public System.Windows.Forms.Label labelDalsi_spojkaError;
		public System.Windows.Forms.CheckBox checkBox_textBoxDalsi_spojka_upr;
		public System.Windows.Forms.TextBox textBoxDalsi_spojka_upr;
		public System.Windows.Forms.Label labelDalsi_spojka_uprError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKt;
		public System.Windows.Forms.TextBox textBoxKt;
		public System.Windows.Forms.Label labelKtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTyp_kt;
		public System.Windows.Forms.TextBox textBoxTyp_kt;
		public System.Windows.Forms.Label labelTyp_ktError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPricina_kt_jina;
		public System.Windows.Forms.TextBox textBoxPricina_kt_jina;
		public System.Windows.Forms.Label labelPricina_kt_jinaError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLokal_kt_jina;
		public System.Windows.Forms.TextBox textBoxLokal_kt_jina;
		public System.Windows.Forms.Label labelLokal_kt_jinaError;
		public System.Windows.Forms.CheckBox checkBox_textBoxS_tachykardie;
		public System.Windows.Forms.TextBox textBoxS_tachykardie;
		public System.Windows.Forms.Label labelS_tachykardieError;
		public System.Windows.Forms.CheckBox checkBox_textBoxBradyarytmie;
		public System.Windows.Forms.TextBox textBoxBradyarytmie;
		public System.Windows.Forms.Label labelBradyarytmieError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPorucha_bradyarytmie;
		public System.Windows.Forms.TextBox textBoxPorucha_bradyarytmie;
		public System.Windows.Forms.Label labelPorucha_bradyarytmieError;
		public System.Windows.Forms.CheckBox checkBox_textBoxJina_arytmie;
		public System.Windows.Forms.TextBox textBoxJina_arytmie;
		public System.Windows.Forms.Label labelJina_arytmieError;
		public System.Windows.Forms.CheckBox checkBox_textBoxJina_arytmie_upr;
		public System.Windows.Forms.TextBox textBoxJina_arytmie_upr;
		public System.Windows.Forms.Label labelJina_arytmie_uprError;
		/// <summary>
		/// The add handlers are static, so they are shared by every instance of this control;
		/// assigning one replaces it for all instances. Like any auto-property of a delegate type,
		/// each stays null until something assigns it.
		/// </summary>
		public static Action<aarytmieType> oblast_fibrilaceAdd
		{
			get;
			set;
		}
		/// <summary>
		/// A remove handler receives the owning record and the code-list item, and returns a
		/// Task&lt;bool&gt; that the caller has to await to learn the outcome.
		/// </summary>
		public static Func<aarytmieType, polozkaCiselnikuType, Task<bool>> oblast_fibrilaceRemove
		{
			get;
			set;
		}
		public static Action<aarytmieType> pricina_ktAdd
		{
			get;
			set;
		}
		public static Func<aarytmieType, polozkaCiselnikuType, Task<bool>> pricina_ktRemove
		{
			get;
			set;
		}
		public static Action<aarytmieType> lokal_ktAdd
		{
			get;
			set;
		}
		public static Func<aarytmieType, polozkaCiselnikuType, Task<bool>> lokal_ktRemove
		{
			get;
			set;
		}
		public static Action<aarytmieType> typ_s_tachykardieAdd
		{
			get;
			set;
		}
		public static Func<aarytmieType, polozkaCiselnikuType, Task<bool>> typ_s_tachykardieRemove
		{
			get;
			set;
		}
		public static Action<aarytmieType> ablace_bradyarytmieAdd
		{
			get;
			set;
		}
		public static Func<aarytmieType, polozkaCiselnikuType, Task<bool>> ablace_bradyarytmieRemove
		{
			get;
			set;
		}
		/// <summary>
		/// The aarytmieType instance this control edits; as an auto-property it is null until
		/// assigned.
		/// </summary>
		public aarytmieType Model
		{
			get;
			set;
		}
		/// <summary>
		/// Returns Model itself, so when Model is null, Validatable is null too.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		/// <summary>
		/// The validation profile is stored without any further logic in this class.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get;
			set;
		}
		/// <summary>
		/// InitializeComponent has to run first, because every control field above is null until it
		/// does.
		/// </summary>
		public UserControlAarytmieType()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException for any other IValidatable type. A null
		/// model passes the cast and reaches BindExact as null.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((aarytmieType)model);
		}
	}
}
