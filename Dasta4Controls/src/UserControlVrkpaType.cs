/*
 * Defines a Windows Forms editor control for a vrkpaType model, whose fields mostly come in groups
 * of an input, a checkbox or caption label, and a matching error label. Three DataGridViewEx grids
 * show the vrav, vrac and autor collections, each declared after its own text columns. Static add
 * and remove delegates, shared by every instance, let outside code supply the collection editing
 * for those grids. Callers hand a model to Bind, which casts it and forwards it to BindExact, and
 * Validatable then reports that same model.
 */
using obvaRel.Util;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

using obvaRel.Xsd;

using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

using Nclp = Dasta4.Nclp;

using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlVrkpaType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Components container that the designer-generated InitializeComponent can fill; it stays
		/// null until something assigns it.
		/// </summary>
		public IContainer components;
		public LinkLabelEx linkLabelEx;
		public LinkLabelEx linkLabelEx2;
		/// <summary>
		/// In groups like this one, the CheckBox sits before the control it names after its prefix,
		/// and the matching Error label follows it.
		/// </summary>
		public CheckBox checkBox_linkLabelExKvantita;
		public LinkLabelEx linkLabelExKvantita;
		public Label labelKvantitaError;
		public LinkLabelEx linkLabelEx3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVravAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVl_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVl_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPritomnost;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDodatek;
		/// <summary>
		/// Grid for the vrav collection; the six columns declared just above carry its headers,
		/// from author through addendum.
		/// </summary>
		public DataGridViewEx dataGridViewExVrav;
		public LinkLabelEx linkLabelEx4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKvantita;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnBpoint;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnBpoint2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSdeleni_lab;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVracAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLatka_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLatka_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLatka_snmd_k;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLatka_kod_l;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLatka_text_l;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHod_citlivosti;
		/// <summary>
		/// Grid for the vrac collection, built from the eleven columns declared after
		/// dataGridViewExVrav.
		/// </summary>
		public DataGridViewEx dataGridViewExVrac;
		public CheckBox checkBox_textBoxDourceni;
		public TextBox textBoxDourceni;
		public Label labelDourceniError;
		public CheckBox checkBox_textBoxVrmahn;
		public TextBox textBoxVrmahn;
		public Label labelVrmahnError;
		public CheckBox checkBox_textBoxVrmlpn;
		public TextBox textBoxVrmlpn;
		public Label labelVrmlpnError;
		public CheckBox checkBox_textBoxVrmzhl;
		public TextBox textBoxVrmzhl;
		public Label labelVrmzhlError;
		public LinkLabelEx linkLabelEx5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_autor;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
		public DataGridViewEx dataGridViewExAutor;
		public CheckBox checkBox_linkLabelExVrkpaAny;
		public LinkLabelEx linkLabelExVrkpaAny;
		public Label labelVrkpaAnyError;
		/// <summary>
		/// The agens code, agens text, further-result and presence groups use a plain Label where
		/// most groups use a CheckBox, and their typed combo boxes each pair with two RefResolver
		/// links.
		/// </summary>
		public Label label_comboBoxTypedAgens_kod;
		public ComboBoxTyped<string> comboBoxTypedAgens_kod;
		public LinkLabel linkLabelAgens_kod_RefResolver;
		public LinkLabel linkLabelAgens_kod_RefResolver2;
		public Label labelAgens_kodError;
		public Label label_textBoxAgens_text;
		public TextBox textBoxAgens_text;
		public Label labelAgens_textError;
		public CheckBox checkBox_textBoxAgens_snmd_k;
		public TextBox textBoxAgens_snmd_k;
		public Label labelAgens_snmd_kError;
		public Label label_comboBoxTypedDalsi_vys;
		public ComboBoxTyped<string> comboBoxTypedDalsi_vys;
		public LinkLabel linkLabelDalsi_vys_RefResolver;
		public LinkLabel linkLabelDalsi_vys_RefResolver2;
		public Label labelDalsi_vysError;
		public Label label_comboBoxTypedPritomnost;
		public ComboBoxTyped<string> comboBoxTypedPritomnost;
		public LinkLabel linkLabelPritomnost_RefResolver;
		public LinkLabel linkLabelPritomnost_RefResolver2;
		public Label labelPritomnostError;
		public CheckBox checkBox_textBoxV_mikro;
		public TextBox textBoxV_mikro;
		public Label labelV_mikroError;
		public CheckBox checkBox_textBoxV_kultiv;
		public TextBox textBoxV_kultiv;
		public Label labelV_kultivError;
		public CheckBox checkBox_textBoxV_pcr;
		public TextBox textBoxV_pcr;
		public Label labelV_pcrError;
		public CheckBox checkBox_textBoxV_seq;
		public TextBox textBoxV_seq;
		public Label labelV_seqError;
		public CheckBox checkBox_textBoxV_antig;
		public TextBox textBoxV_antig;
		public Label labelV_antigError;
		public CheckBox checkBox_textBoxDruh_veliciny;
		public TextBox textBoxDruh_veliciny;
		public Label labelDruh_velicinyError;
		public CheckBox checkBox_textBoxJednotka;
		public TextBox textBoxJednotka;
		public Label labelJednotkaError;
		public CheckBox checkBox_textBoxSez;
		public TextBox textBoxSez;
		public Label labelSezError;

		/// <summary>
		/// These delegates are static, so a value assigned once applies to every instance of the
		/// control, and each one stays null until outside code sets it. The add actions take only
		/// the parent model, while the remove functions also take the item and return a
		/// Task&lt;bool&gt; for the caller to await.
		/// </summary>
		public static Action<vrkpaType> vravAdd { get; set; }
		public static Func<vrkpaType, vrkpaType._vravType, Task<bool>> vravRemove { get; set; }
		public static Action<vrkpaType> vracAdd { get; set; }
		public static Func<vrkpaType, vrkpaType._vracType, Task<bool>> vracRemove { get; set; }
		public static Action<vrkpaType> autorAdd { get; set; }
		public static Func<vrkpaType, autorType, Task<bool>> autorRemove { get; set; }
		/// <summary>
		/// Filled by Bind, though it can also be set directly; Validatable returns whatever is
		/// stored here.
		/// </summary>
		public vrkpaType Model { get; set; }

		/// <summary>
		/// Exposes Model through the base class's IValidatable contract, so it returns null until a
		/// model has been bound or assigned.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

		/// <summary>
		/// Validation profile, stored as a plain auto-property with no logic of its own.
		/// </summary>
		public override ValidationProfile Profile { get; set; }
		/// <summary>
		/// InitializeComponent must run first, because the designer fields above stay null until it
		/// creates them.
		/// </summary>
		public UserControlVrkpaType()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException for any model that is not a vrkpaType,
		/// while a null model passes the cast and reaches BindExact as null.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((vrkpaType)model);
		}
	}
}
