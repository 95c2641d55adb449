/*
 * Declares the fields of a partial WinForms user control, derived from
 * UserControlBaseWithCtx<Ctx>, that holds one private urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType
 * reference and one obvaRel.Xsd.ValidationProfile alongside a long run of public input controls.
 * The controls repeat in per-element groups. Each group has an input, a CheckBox or a caption
 * Label before it, and an error Label as its last field. Most typed combo boxes and four text
 * boxes also carry two LinkLabels suffixed _RefResolver and _RefResolver2. No field has an
 * initializer, so every reference is null until assigned, and because the controls are public
 * fields, any code holding the control can read or replace them.
 */
using obvaRel.Controls;
using obvaRel.Util;
namespace Dasta4
{
	public partial class UserControlNrzzType: UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// The single nrzzType object this control works on. It is private, so only code of this
		/// class can reassign it. With no initializer it is null right after construction, so
		/// anything reading it before an assignment has to cope with null.
		/// </summary>
		private urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzz;
		/// <summary>
		/// One profile per control instance, not one per input, because it is a single private
		/// field beside nrzz rather than part of any group. Like nrzz it starts out null.
		/// </summary>
		private obvaRel.Xsd.ValidationProfile validationProfile;
		/// <summary>
		/// This is the standard System.ComponentModel container interface. IContainer extends
		/// IDisposable, and disposing a container disposes the components added to it, so anything
		/// placed here shares that container's lifetime. It is public and null by default, so
		/// callers must not assume a container exists.
		/// </summary>
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// First element group, and it shows the naming rule the whole class keeps. The CheckBox
		/// reuses the input field's full name after "checkBox_", while the error label drops the
		/// control-type prefix and keeps only the element name, here labelNrzpitError. Searching
		/// for an element therefore needs both spellings. Renaming any of these public fields
		/// breaks every reference to it by name.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_linkLabelExNrzpit;
		/// <summary>
		/// This is the only input declared with the library's LinkLabelEx type; the other link
		/// fields are plain System.Windows.Forms.LinkLabel. Code handling this element has to
		/// target that type rather than the TextBox, ComboBoxTyped, date or number types used by
		/// the other inputs.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelExNrzpit;
		/// <summary>
		/// Error labels are ordinary Label fields. If an instance has already been added to a
		/// Controls collection, assigning a new Label to the field does not remove the old one from
		/// that collection. Swapping a control therefore means updating both the field and the
		/// collection.
		/// </summary>
		public System.Windows.Forms.Label labelNrzpitError;
		/// <summary>
		/// First of six elements whose group opens with a caption Label prefixed "label_" instead
		/// of a CheckBox: the three Vyznam_ combo boxes, Jbi, Zmrtvnar and Ztotoz. Every other
		/// element in the class opens with a CheckBox. Code that walks the groups expecting a
		/// CheckBox in first place has to treat these six separately.
		/// </summary>
		public System.Windows.Forms.Label label_comboBoxTypedVyznam_totoznost;
		/// <summary>
		/// ComboBoxTyped is closed over string here, as it is for every ComboBoxTyped field in the
		/// class. The three Vyznam_ combo boxes are the only ComboBoxTyped inputs with no
		/// _RefResolver LinkLabels, so each of their groups is three fields long rather than five.
		/// </summary>
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedVyznam_totoznost;
		public System.Windows.Forms.Label labelVyznam_totoznostError;
		public System.Windows.Forms.Label label_comboBoxTypedVyznam_prohlidka;
		/// <summary>
		/// Same three-field shape as Vyznam_totoznost: caption Label, string-typed combo box, error
		/// label, with no links in between.
		/// </summary>
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedVyznam_prohlidka;
		public System.Windows.Forms.Label labelVyznam_prohlidkaError;
		public System.Windows.Forms.Label label_comboBoxTypedVyznam_pitva;
		/// <summary>
		/// Last of the three Vyznam_ groups. Together the three take nine consecutive fields, each
		/// group being caption, combo box and error label.
		/// </summary>
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedVyznam_pitva;
		public System.Windows.Forms.Label labelVyznam_pitvaError;
		/// <summary>
		/// Jbi is the only caption-labelled element whose input is a plain TextBox. Its group has
		/// the minimal three fields: caption, input and error label.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxJbi;
		public System.Windows.Forms.TextBox textBoxJbi;
		public System.Windows.Forms.Label labelJbiError;
		/// <summary>
		/// Zzdrpoj is the first five-field group, declared as CheckBox,
		/// ComboBoxTyped&lt;string&gt;, _RefResolver LinkLabel, _RefResolver2 LinkLabel, then the
		/// error label. Every later ComboBoxTyped input places its two LinkLabels the same way,
		/// between the input and its error label.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZzdrpoj;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZzdrpoj;
		/// <summary>
		/// The two links of a pair have the same type and differ only by the trailing "2" in the
		/// name. Code can tell them apart only by which field it reads.
		/// </summary>
		public System.Windows.Forms.LinkLabel linkLabelZzdrpoj_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZzdrpoj_RefResolver2;
		public System.Windows.Forms.Label labelZzdrpojError;
		/// <summary>
		/// Zcispoj is a plain TextBox element with a CheckBox and no links, so its group has three
		/// fields.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZcispoj;
		public System.Windows.Forms.TextBox textBoxZcispoj;
		public System.Windows.Forms.Label labelZcispojError;
		/// <summary>
		/// Zmrtvnar and the next element, Ztotoz, are the only caption-labelled groups that also
		/// carry a _RefResolver pair. That makes them five fields long with a Label rather than a
		/// CheckBox in first place.
		/// </summary>
		public System.Windows.Forms.Label label_comboBoxTypedZmrtvnar;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZmrtvnar;
		public System.Windows.Forms.LinkLabel linkLabelZmrtvnar_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmrtvnar_RefResolver2;
		public System.Windows.Forms.Label labelZmrtvnarError;
		/// <summary>
		/// Ztotoz mirrors Zmrtvnar field for field: caption Label, combo box, two links and error
		/// label.
		/// </summary>
		public System.Windows.Forms.Label label_comboBoxTypedZtotoz;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZtotoz;
		public System.Windows.Forms.LinkLabel linkLabelZtotoz_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZtotoz_RefResolver2;
		public System.Windows.Forms.Label labelZtotozError;
		/// <summary>
		/// Zjmeno, Zprijm and Zrodprjm form three consecutive plain TextBox groups, each with three
		/// fields: CheckBox, TextBox and error label.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZjmeno;
		public System.Windows.Forms.TextBox textBoxZjmeno;
		public System.Windows.Forms.Label labelZjmenoError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZprijm;
		public System.Windows.Forms.TextBox textBoxZprijm;
		public System.Windows.Forms.Label labelZprijmError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZrodprjm;
		public System.Windows.Forms.TextBox textBoxZrodprjm;
		public System.Windows.Forms.Label labelZrodprjmError;
		/// <summary>
		/// First NullableDatePicker input. The same library type is used for Zdanar, Zdaum,
		/// Znarpart, Zdnarmat, Zdaukteh, Zdatproh and Zvpdat, seven elements in all, and none of
		/// these date groups has _RefResolver links.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerZdanar;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerZdanar;
		public System.Windows.Forms.Label labelZdanarError;
		/// <summary>
		/// First NullableBigIntegerTextBox input, a library type distinct from
		/// System.Windows.Forms.TextBox. Outside the Zp grid it is used for Zstari, Zobcan, Znalez,
		/// Zdelteh and Zzpukteh, each with a CheckBox and no links.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZstari;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZstari;
		public System.Windows.Forms.Label labelZstariError;
		/// <summary>
		/// Zrodcis uses a plain TextBox, not the number box type of Zstari just above, so the two
		/// groups hold controls of different types.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZrodcis;
		public System.Windows.Forms.TextBox textBoxZrodcis;
		public System.Windows.Forms.Label labelZrodcisError;
		/// <summary>
		/// Zpohlav follows the five-field combo order. From here until the Zp grid begins, every
		/// ComboBoxTyped input has a CheckBox rather than a caption Label in first place.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZpohlav;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZpohlav;
		public System.Windows.Forms.LinkLabel linkLabelZpohlav_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZpohlav_RefResolver2;
		public System.Windows.Forms.Label labelZpohlavError;
		/// <summary>
		/// Zobcan's number box and the Zjineobc combo box that follows are separate groups, each
		/// with its own CheckBox and error label.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZobcan;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZobcan;
		public System.Windows.Forms.Label labelZobcanError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZjineobc;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZjineobc;
		public System.Windows.Forms.LinkLabel linkLabelZjineobc_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZjineobc_RefResolver2;
		public System.Windows.Forms.Label labelZjineobcError;
		/// <summary>
		/// Zdaum uses a NullableDatePicker while the next group, Zcasum, uses a plain TextBox, so
		/// these neighbouring elements are held in controls of different types.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerZdaum;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerZdaum;
		public System.Windows.Forms.Label labelZdaumError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZcasum;
		public System.Windows.Forms.TextBox textBoxZcasum;
		public System.Windows.Forms.Label labelZcasumError;
		/// <summary>
		/// Zodhad is another five-field combo group; its links sit between the combo box and
		/// labelZodhadError.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZodhad;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZodhad;
		public System.Windows.Forms.LinkLabel linkLabelZodhad_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZodhad_RefResolver2;
		public System.Windows.Forms.Label labelZodhadError;
		/// <summary>
		/// Zmumob opens with a TextBox yet still carries a _RefResolver pair. It is one of four
		/// TextBox inputs with links, the others being Zmnarob, Zmbydob and Zmisproh, so the
		/// five-field shape is not limited to combo boxes.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZmumob;
		public System.Windows.Forms.TextBox textBoxZmumob;
		public System.Windows.Forms.LinkLabel linkLabelZmumob_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmumob_RefResolver2;
		public System.Windows.Forms.Label labelZmumobError;
		/// <summary>
		/// The Zmum run continues with three plain TextBox groups, Zmumcp, Zmumokr and Zmumcob, and
		/// then ends with the Zmumst combo box.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZmumcp;
		public System.Windows.Forms.TextBox textBoxZmumcp;
		public System.Windows.Forms.Label labelZmumcpError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZmumokr;
		public System.Windows.Forms.TextBox textBoxZmumokr;
		public System.Windows.Forms.Label labelZmumokrError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZmumcob;
		public System.Windows.Forms.TextBox textBoxZmumcob;
		public System.Windows.Forms.Label labelZmumcobError;
		/// <summary>
		/// Zmumst closes the Zmum run. Counting fields, that run is 5 + 3 + 3 + 3 + 5 = 19
		/// declarations.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZmumst;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZmumst;
		public System.Windows.Forms.LinkLabel linkLabelZmumst_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmumst_RefResolver2;
		public System.Windows.Forms.Label labelZmumstError;
		/// <summary>
		/// Znalez is a number box group sitting between the Zmum and Zmnar runs. It has no links,
		/// so its group has three fields.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZnalez;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZnalez;
		public System.Windows.Forms.Label labelZnalezError;
		/// <summary>
		/// The Zmum, Zmnar and Zmbyd runs share a core: an ...ob TextBox with links, an ...okr
		/// TextBox and an ...st combo box. Zmum adds ...cp and ...cob, Zmnar adds nothing, and
		/// Zmbyd adds ...ul and ...cp. The Zmnar run here is therefore 5 + 3 + 5 = 13 fields.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZmnarob;
		public System.Windows.Forms.TextBox textBoxZmnarob;
		public System.Windows.Forms.LinkLabel linkLabelZmnarob_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmnarob_RefResolver2;
		public System.Windows.Forms.Label labelZmnarobError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZmnarokr;
		public System.Windows.Forms.TextBox textBoxZmnarokr;
		public System.Windows.Forms.Label labelZmnarokrError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZmnarst;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZmnarst;
		public System.Windows.Forms.LinkLabel linkLabelZmnarst_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmnarst_RefResolver2;
		public System.Windows.Forms.Label labelZmnarstError;
		/// <summary>
		/// The Zmbyd run opens with its ...ul and ...cp text boxes before its ...ob text box, so
		/// its order differs from Zmum, where ...ob comes first.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZmbydul;
		public System.Windows.Forms.TextBox textBoxZmbydul;
		public System.Windows.Forms.Label labelZmbydulError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZmbydcp;
		public System.Windows.Forms.TextBox textBoxZmbydcp;
		public System.Windows.Forms.Label labelZmbydcpError;
		/// <summary>
		/// Zmbydob is the third TextBox with a _RefResolver pair, declared in the same CheckBox,
		/// TextBox, link, link, error order as Zmumob.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZmbydob;
		public System.Windows.Forms.TextBox textBoxZmbydob;
		public System.Windows.Forms.LinkLabel linkLabelZmbydob_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmbydob_RefResolver2;
		public System.Windows.Forms.Label labelZmbydobError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZmbydokr;
		public System.Windows.Forms.TextBox textBoxZmbydokr;
		public System.Windows.Forms.Label labelZmbydokrError;
		/// <summary>
		/// Zmbydst ends the Zmbyd run, which comes to 3 + 3 + 5 + 3 + 5 = 19 fields.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZmbydst;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZmbydst;
		public System.Windows.Forms.LinkLabel linkLabelZmbydst_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmbydst_RefResolver2;
		public System.Windows.Forms.Label labelZmbydstError;
		/// <summary>
		/// Zvzdel and Zrodstav are two consecutive five-field combo box groups, ten declarations in
		/// all.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZvzdel;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZvzdel;
		public System.Windows.Forms.LinkLabel linkLabelZvzdel_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZvzdel_RefResolver2;
		public System.Windows.Forms.Label labelZvzdelError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZrodstav;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZrodstav;
		public System.Windows.Forms.LinkLabel linkLabelZrodstav_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZrodstav_RefResolver2;
		public System.Windows.Forms.Label labelZrodstavError;
		/// <summary>
		/// Zjmpart (TextBox) and the following Znarpart (date picker) are separate groups with
		/// separate CheckBoxes.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZjmpart;
		public System.Windows.Forms.TextBox textBoxZjmpart;
		public System.Windows.Forms.Label labelZjmpartError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerZnarpart;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerZnarpart;
		public System.Windows.Forms.Label labelZnarpartError;
		/// <summary>
		/// The Znahrady combo box and the Znahrtxt TextBox right after it are distinct groups. The
		/// combo box group carries links and the text group does not.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZnahrady;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZnahrady;
		public System.Windows.Forms.LinkLabel linkLabelZnahrady_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZnahrady_RefResolver2;
		public System.Windows.Forms.Label labelZnahradyError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZnahrtxt;
		public System.Windows.Forms.TextBox textBoxZnahrtxt;
		public System.Windows.Forms.Label labelZnahrtxtError;
		/// <summary>
		/// Znavrh is a TextBox and Znavrhp is a combo box with links, so these neighbours have
		/// three and five fields respectively.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZnavrh;
		public System.Windows.Forms.TextBox textBoxZnavrh;
		public System.Windows.Forms.Label labelZnavrhError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZnavrhp;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZnavrhp;
		public System.Windows.Forms.LinkLabel linkLabelZnavrhp_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZnavrhp_RefResolver2;
		public System.Windows.Forms.Label labelZnavrhpError;
		/// <summary>
		/// Zumrkde (combo box with links) is followed by Zumrktxt (plain TextBox), the same
		/// combo-then-text pairing as Znahrady and Znahrtxt.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZumrkde;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZumrkde;
		public System.Windows.Forms.LinkLabel linkLabelZumrkde_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZumrkde_RefResolver2;
		public System.Windows.Forms.Label labelZumrkdeError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZumrktxt;
		public System.Windows.Forms.TextBox textBoxZumrktxt;
		public System.Windows.Forms.Label labelZumrktxtError;
		/// <summary>
		/// Zdnarmat is the fourth NullableDatePicker element in declaration order.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerZdnarmat;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerZdnarmat;
		public System.Windows.Forms.Label labelZdnarmatError;
		/// <summary>
		/// Ztehot, Zporod, Zsesti and Zumrmat are four consecutive five-field combo box groups, 4 ×
		/// 5 = 20 declarations.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZtehot;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZtehot;
		public System.Windows.Forms.LinkLabel linkLabelZtehot_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZtehot_RefResolver2;
		public System.Windows.Forms.Label labelZtehotError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZporod;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZporod;
		public System.Windows.Forms.LinkLabel linkLabelZporod_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZporod_RefResolver2;
		public System.Windows.Forms.Label labelZporodError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZsesti;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZsesti;
		public System.Windows.Forms.LinkLabel linkLabelZsesti_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZsesti_RefResolver2;
		public System.Windows.Forms.Label labelZsestiError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZumrmat;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZumrmat;
		public System.Windows.Forms.LinkLabel linkLabelZumrmat_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZumrmat_RefResolver2;
		public System.Windows.Forms.Label labelZumrmatError;
		/// <summary>
		/// Zdelteh (number box), Zdaukteh (date picker) and Zzpukteh (number box) are three
		/// three-field groups that use two different input types.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZdelteh;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZdelteh;
		public System.Windows.Forms.Label labelZdeltehError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerZdaukteh;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerZdaukteh;
		public System.Windows.Forms.Label labelZdauktehError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZzpukteh;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZzpukteh;
		public System.Windows.Forms.Label labelZzpuktehError;
		/// <summary>
		/// Zmukteh, Zmutehic and Zmutehpc are plain TextBox groups, followed by the Zmutehod combo
		/// box with links, 3 × 3 + 5 = 14 fields.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZmukteh;
		public System.Windows.Forms.TextBox textBoxZmukteh;
		public System.Windows.Forms.Label labelZmuktehError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZmutehic;
		public System.Windows.Forms.TextBox textBoxZmutehic;
		public System.Windows.Forms.Label labelZmutehicError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZmutehpc;
		public System.Windows.Forms.TextBox textBoxZmutehpc;
		public System.Windows.Forms.Label labelZmutehpcError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZmutehod;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZmutehod;
		public System.Windows.Forms.LinkLabel linkLabelZmutehod_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmutehod_RefResolver2;
		public System.Windows.Forms.Label labelZmutehodError;
		/// <summary>
		/// The Zproh run has six plain TextBox groups, Zprohnaz, Zprohjm, Zprohpr, Zprohtel,
		/// Zprohic and Zprohpc, followed by the Zprohod combo box. That is seven groups and 6 × 3 +
		/// 5 = 23 fields.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZprohnaz;
		public System.Windows.Forms.TextBox textBoxZprohnaz;
		public System.Windows.Forms.Label labelZprohnazError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZprohjm;
		public System.Windows.Forms.TextBox textBoxZprohjm;
		public System.Windows.Forms.Label labelZprohjmError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZprohpr;
		public System.Windows.Forms.TextBox textBoxZprohpr;
		public System.Windows.Forms.Label labelZprohprError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZprohtel;
		public System.Windows.Forms.TextBox textBoxZprohtel;
		public System.Windows.Forms.Label labelZprohtelError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZprohic;
		public System.Windows.Forms.TextBox textBoxZprohic;
		public System.Windows.Forms.Label labelZprohicError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZprohpc;
		public System.Windows.Forms.TextBox textBoxZprohpc;
		public System.Windows.Forms.Label labelZprohpcError;
		/// <summary>
		/// Zprohod is the last ComboBoxTyped input before the Zp grid. The next combo box is
		/// Zdrogy, after the grid ends.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZprohod;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZprohod;
		public System.Windows.Forms.LinkLabel linkLabelZprohod_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZprohod_RefResolver2;
		public System.Windows.Forms.Label labelZprohodError;
		/// <summary>
		/// Zmisproh is the fourth and last TextBox with a _RefResolver pair.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZmisproh;
		public System.Windows.Forms.TextBox textBoxZmisproh;
		public System.Windows.Forms.LinkLabel linkLabelZmisproh_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZmisproh_RefResolver2;
		public System.Windows.Forms.Label labelZmisprohError;
		/// <summary>
		/// Zdatproh (date picker) and Zcasproh (TextBox) repeat the date-then-text split seen with
		/// Zdaum and Zcasum.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerZdatproh;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerZdatproh;
		public System.Windows.Forms.Label labelZdatprohError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZcasproh;
		public System.Windows.Forms.TextBox textBoxZcasproh;
		public System.Windows.Forms.Label labelZcasprohError;
		/// <summary>
		/// Start of the Zp grid: five blocks lettered a, b, c, d and v in declaration order, each
		/// made of 32 three-field groups. Inside a block the kinds come in the order txt, kod, poc,
		/// jed, and each kind runs from index 1 to 8. One block is therefore 96 fields and the grid
		/// 480. No grid group has _RefResolver links, and every grid group opens with a CheckBox.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1atxt;
		/// <summary>
		/// Grid names follow one pattern: control prefix, "Zp", index, block letter, kind. For
		/// index 5 in block a of kind txt this gives textBoxZp5atxt, with checkBox_textBoxZp5atxt
		/// before it and labelZp5atxtError after it.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxZp1atxt;
		public System.Windows.Forms.Label labelZp1atxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2atxt;
		public System.Windows.Forms.TextBox textBoxZp2atxt;
		public System.Windows.Forms.Label labelZp2atxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3atxt;
		public System.Windows.Forms.TextBox textBoxZp3atxt;
		public System.Windows.Forms.Label labelZp3atxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4atxt;
		public System.Windows.Forms.TextBox textBoxZp4atxt;
		public System.Windows.Forms.Label labelZp4atxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5atxt;
		public System.Windows.Forms.TextBox textBoxZp5atxt;
		public System.Windows.Forms.Label labelZp5atxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6atxt;
		public System.Windows.Forms.TextBox textBoxZp6atxt;
		public System.Windows.Forms.Label labelZp6atxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7atxt;
		public System.Windows.Forms.TextBox textBoxZp7atxt;
		public System.Windows.Forms.Label labelZp7atxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8atxt;
		public System.Windows.Forms.TextBox textBoxZp8atxt;
		public System.Windows.Forms.Label labelZp8atxtError;
		/// <summary>
		/// The kod kind also uses plain TextBox, so txt and kod fields share a type and differ only
		/// by name. Code selecting grid fields by type alone would mix the two kinds.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1akod;
		public System.Windows.Forms.TextBox textBoxZp1akod;
		public System.Windows.Forms.Label labelZp1akodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2akod;
		public System.Windows.Forms.TextBox textBoxZp2akod;
		public System.Windows.Forms.Label labelZp2akodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3akod;
		public System.Windows.Forms.TextBox textBoxZp3akod;
		public System.Windows.Forms.Label labelZp3akodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4akod;
		public System.Windows.Forms.TextBox textBoxZp4akod;
		public System.Windows.Forms.Label labelZp4akodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5akod;
		public System.Windows.Forms.TextBox textBoxZp5akod;
		public System.Windows.Forms.Label labelZp5akodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6akod;
		public System.Windows.Forms.TextBox textBoxZp6akod;
		public System.Windows.Forms.Label labelZp6akodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7akod;
		public System.Windows.Forms.TextBox textBoxZp7akod;
		public System.Windows.Forms.Label labelZp7akodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8akod;
		public System.Windows.Forms.TextBox textBoxZp8akod;
		public System.Windows.Forms.Label labelZp8akodError;
		/// <summary>
		/// The poc kind switches to NullableBigIntegerTextBox. The input's prefix changes from
		/// textBox to nullableBigIntegerTextBox, and the CheckBox keeps the full input name, as in
		/// checkBox_nullableBigIntegerTextBoxZp1apoc, while the error label stays short:
		/// labelZp1apocError.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1apoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1apoc;
		public System.Windows.Forms.Label labelZp1apocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2apoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2apoc;
		public System.Windows.Forms.Label labelZp2apocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3apoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3apoc;
		public System.Windows.Forms.Label labelZp3apocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4apoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4apoc;
		public System.Windows.Forms.Label labelZp4apocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5apoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5apoc;
		public System.Windows.Forms.Label labelZp5apocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6apoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6apoc;
		public System.Windows.Forms.Label labelZp6apocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7apoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7apoc;
		public System.Windows.Forms.Label labelZp7apocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8apoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8apoc;
		public System.Windows.Forms.Label labelZp8apocError;
		/// <summary>
		/// The jed kind closes the block and also uses NullableBigIntegerTextBox. After Zp8ajed the
		/// grid restarts at index 1 with block b's txt kind.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1ajed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1ajed;
		public System.Windows.Forms.Label labelZp1ajedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2ajed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2ajed;
		public System.Windows.Forms.Label labelZp2ajedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3ajed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3ajed;
		public System.Windows.Forms.Label labelZp3ajedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4ajed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4ajed;
		public System.Windows.Forms.Label labelZp4ajedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5ajed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5ajed;
		public System.Windows.Forms.Label labelZp5ajedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6ajed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6ajed;
		public System.Windows.Forms.Label labelZp6ajedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7ajed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7ajed;
		public System.Windows.Forms.Label labelZp7ajedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8ajed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8ajed;
		public System.Windows.Forms.Label labelZp8ajedError;
		/// <summary>
		/// Block b repeats block a's layout exactly. Worked example: index 4 of kind kod is the 8 +
		/// 4 = 12th group of the block, so textBoxZp4bkod is field 3 × 11 + 2 = 35 of block b,
		/// between checkBox_textBoxZp4bkod and labelZp4bkodError.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1btxt;
		public System.Windows.Forms.TextBox textBoxZp1btxt;
		public System.Windows.Forms.Label labelZp1btxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2btxt;
		public System.Windows.Forms.TextBox textBoxZp2btxt;
		public System.Windows.Forms.Label labelZp2btxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3btxt;
		public System.Windows.Forms.TextBox textBoxZp3btxt;
		public System.Windows.Forms.Label labelZp3btxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4btxt;
		public System.Windows.Forms.TextBox textBoxZp4btxt;
		public System.Windows.Forms.Label labelZp4btxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5btxt;
		public System.Windows.Forms.TextBox textBoxZp5btxt;
		public System.Windows.Forms.Label labelZp5btxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6btxt;
		public System.Windows.Forms.TextBox textBoxZp6btxt;
		public System.Windows.Forms.Label labelZp6btxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7btxt;
		public System.Windows.Forms.TextBox textBoxZp7btxt;
		public System.Windows.Forms.Label labelZp7btxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8btxt;
		public System.Windows.Forms.TextBox textBoxZp8btxt;
		public System.Windows.Forms.Label labelZp8btxtError;
		/// <summary>
		/// Block b's kod groups begin after its 8 txt groups, that is 24 fields into the block.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1bkod;
		public System.Windows.Forms.TextBox textBoxZp1bkod;
		public System.Windows.Forms.Label labelZp1bkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2bkod;
		public System.Windows.Forms.TextBox textBoxZp2bkod;
		public System.Windows.Forms.Label labelZp2bkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3bkod;
		public System.Windows.Forms.TextBox textBoxZp3bkod;
		public System.Windows.Forms.Label labelZp3bkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4bkod;
		public System.Windows.Forms.TextBox textBoxZp4bkod;
		public System.Windows.Forms.Label labelZp4bkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5bkod;
		public System.Windows.Forms.TextBox textBoxZp5bkod;
		public System.Windows.Forms.Label labelZp5bkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6bkod;
		public System.Windows.Forms.TextBox textBoxZp6bkod;
		public System.Windows.Forms.Label labelZp6bkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7bkod;
		public System.Windows.Forms.TextBox textBoxZp7bkod;
		public System.Windows.Forms.Label labelZp7bkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8bkod;
		public System.Windows.Forms.TextBox textBoxZp8bkod;
		public System.Windows.Forms.Label labelZp8bkodError;
		/// <summary>
		/// Block b's poc groups begin after 16 groups, 8 txt and 8 kod, that is 48 fields into the
		/// block.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1bpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1bpoc;
		public System.Windows.Forms.Label labelZp1bpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2bpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2bpoc;
		public System.Windows.Forms.Label labelZp2bpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3bpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3bpoc;
		public System.Windows.Forms.Label labelZp3bpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4bpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4bpoc;
		public System.Windows.Forms.Label labelZp4bpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5bpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5bpoc;
		public System.Windows.Forms.Label labelZp5bpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6bpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6bpoc;
		public System.Windows.Forms.Label labelZp6bpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7bpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7bpoc;
		public System.Windows.Forms.Label labelZp7bpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8bpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8bpoc;
		public System.Windows.Forms.Label labelZp8bpocError;
		/// <summary>
		/// Block b's jed groups begin at group 25 of the block, 72 fields in, and run to the
		/// block's 96th field.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1bjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1bjed;
		public System.Windows.Forms.Label labelZp1bjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2bjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2bjed;
		public System.Windows.Forms.Label labelZp2bjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3bjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3bjed;
		public System.Windows.Forms.Label labelZp3bjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4bjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4bjed;
		public System.Windows.Forms.Label labelZp4bjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5bjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5bjed;
		public System.Windows.Forms.Label labelZp5bjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6bjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6bjed;
		public System.Windows.Forms.Label labelZp6bjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7bjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7bjed;
		public System.Windows.Forms.Label labelZp7bjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8bjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8bjed;
		public System.Windows.Forms.Label labelZp8bjedError;
		/// <summary>
		/// Block c is the third block, so its first field sits 2 × 96 = 192 fields into the grid.
		/// For example, Zp7cpoc is group 16 + 7 = 23 of this block.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1ctxt;
		public System.Windows.Forms.TextBox textBoxZp1ctxt;
		public System.Windows.Forms.Label labelZp1ctxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2ctxt;
		public System.Windows.Forms.TextBox textBoxZp2ctxt;
		public System.Windows.Forms.Label labelZp2ctxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3ctxt;
		public System.Windows.Forms.TextBox textBoxZp3ctxt;
		public System.Windows.Forms.Label labelZp3ctxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4ctxt;
		public System.Windows.Forms.TextBox textBoxZp4ctxt;
		public System.Windows.Forms.Label labelZp4ctxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5ctxt;
		public System.Windows.Forms.TextBox textBoxZp5ctxt;
		public System.Windows.Forms.Label labelZp5ctxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6ctxt;
		public System.Windows.Forms.TextBox textBoxZp6ctxt;
		public System.Windows.Forms.Label labelZp6ctxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7ctxt;
		public System.Windows.Forms.TextBox textBoxZp7ctxt;
		public System.Windows.Forms.Label labelZp7ctxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8ctxt;
		public System.Windows.Forms.TextBox textBoxZp8ctxt;
		public System.Windows.Forms.Label labelZp8ctxtError;
		/// <summary>
		/// Block c's kod groups mirror those of blocks a and b: plain TextBox inputs with no links.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1ckod;
		public System.Windows.Forms.TextBox textBoxZp1ckod;
		public System.Windows.Forms.Label labelZp1ckodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2ckod;
		public System.Windows.Forms.TextBox textBoxZp2ckod;
		public System.Windows.Forms.Label labelZp2ckodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3ckod;
		public System.Windows.Forms.TextBox textBoxZp3ckod;
		public System.Windows.Forms.Label labelZp3ckodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4ckod;
		public System.Windows.Forms.TextBox textBoxZp4ckod;
		public System.Windows.Forms.Label labelZp4ckodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5ckod;
		public System.Windows.Forms.TextBox textBoxZp5ckod;
		public System.Windows.Forms.Label labelZp5ckodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6ckod;
		public System.Windows.Forms.TextBox textBoxZp6ckod;
		public System.Windows.Forms.Label labelZp6ckodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7ckod;
		public System.Windows.Forms.TextBox textBoxZp7ckod;
		public System.Windows.Forms.Label labelZp7ckodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8ckod;
		public System.Windows.Forms.TextBox textBoxZp8ckod;
		public System.Windows.Forms.Label labelZp8ckodError;
		/// <summary>
		/// Block c's poc groups start the number box half of the block. The remaining 16 groups of
		/// block c all use NullableBigIntegerTextBox.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1cpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1cpoc;
		public System.Windows.Forms.Label labelZp1cpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2cpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2cpoc;
		public System.Windows.Forms.Label labelZp2cpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3cpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3cpoc;
		public System.Windows.Forms.Label labelZp3cpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4cpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4cpoc;
		public System.Windows.Forms.Label labelZp4cpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5cpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5cpoc;
		public System.Windows.Forms.Label labelZp5cpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6cpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6cpoc;
		public System.Windows.Forms.Label labelZp6cpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7cpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7cpoc;
		public System.Windows.Forms.Label labelZp7cpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8cpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8cpoc;
		public System.Windows.Forms.Label labelZp8cpocError;
		/// <summary>
		/// Block c's jed groups end the block at labelZp8cjedError, 288 fields into the grid.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1cjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1cjed;
		public System.Windows.Forms.Label labelZp1cjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2cjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2cjed;
		public System.Windows.Forms.Label labelZp2cjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3cjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3cjed;
		public System.Windows.Forms.Label labelZp3cjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4cjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4cjed;
		public System.Windows.Forms.Label labelZp4cjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5cjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5cjed;
		public System.Windows.Forms.Label labelZp5cjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6cjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6cjed;
		public System.Windows.Forms.Label labelZp6cjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7cjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7cjed;
		public System.Windows.Forms.Label labelZp7cjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8cjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8cjed;
		public System.Windows.Forms.Label labelZp8cjedError;
		/// <summary>
		/// Block d is the fourth block and starts 3 × 96 = 288 fields into the grid, with the same
		/// txt, kod, poc, jed order.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1dtxt;
		public System.Windows.Forms.TextBox textBoxZp1dtxt;
		public System.Windows.Forms.Label labelZp1dtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2dtxt;
		public System.Windows.Forms.TextBox textBoxZp2dtxt;
		public System.Windows.Forms.Label labelZp2dtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3dtxt;
		public System.Windows.Forms.TextBox textBoxZp3dtxt;
		public System.Windows.Forms.Label labelZp3dtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4dtxt;
		public System.Windows.Forms.TextBox textBoxZp4dtxt;
		public System.Windows.Forms.Label labelZp4dtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5dtxt;
		public System.Windows.Forms.TextBox textBoxZp5dtxt;
		public System.Windows.Forms.Label labelZp5dtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6dtxt;
		public System.Windows.Forms.TextBox textBoxZp6dtxt;
		public System.Windows.Forms.Label labelZp6dtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7dtxt;
		public System.Windows.Forms.TextBox textBoxZp7dtxt;
		public System.Windows.Forms.Label labelZp7dtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8dtxt;
		public System.Windows.Forms.TextBox textBoxZp8dtxt;
		public System.Windows.Forms.Label labelZp8dtxtError;
		/// <summary>
		/// Block d's kod groups, like every kod kind, share the TextBox type with the txt groups
		/// above them.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1dkod;
		public System.Windows.Forms.TextBox textBoxZp1dkod;
		public System.Windows.Forms.Label labelZp1dkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2dkod;
		public System.Windows.Forms.TextBox textBoxZp2dkod;
		public System.Windows.Forms.Label labelZp2dkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3dkod;
		public System.Windows.Forms.TextBox textBoxZp3dkod;
		public System.Windows.Forms.Label labelZp3dkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4dkod;
		public System.Windows.Forms.TextBox textBoxZp4dkod;
		public System.Windows.Forms.Label labelZp4dkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5dkod;
		public System.Windows.Forms.TextBox textBoxZp5dkod;
		public System.Windows.Forms.Label labelZp5dkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6dkod;
		public System.Windows.Forms.TextBox textBoxZp6dkod;
		public System.Windows.Forms.Label labelZp6dkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7dkod;
		public System.Windows.Forms.TextBox textBoxZp7dkod;
		public System.Windows.Forms.Label labelZp7dkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8dkod;
		public System.Windows.Forms.TextBox textBoxZp8dkod;
		public System.Windows.Forms.Label labelZp8dkodError;
		/// <summary>
		/// Block d's poc groups are number box inputs, indices 1 to 8, 24 fields.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1dpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1dpoc;
		public System.Windows.Forms.Label labelZp1dpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2dpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2dpoc;
		public System.Windows.Forms.Label labelZp2dpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3dpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3dpoc;
		public System.Windows.Forms.Label labelZp3dpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4dpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4dpoc;
		public System.Windows.Forms.Label labelZp4dpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5dpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5dpoc;
		public System.Windows.Forms.Label labelZp5dpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6dpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6dpoc;
		public System.Windows.Forms.Label labelZp6dpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7dpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7dpoc;
		public System.Windows.Forms.Label labelZp7dpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8dpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8dpoc;
		public System.Windows.Forms.Label labelZp8dpocError;
		/// <summary>
		/// Block d's jed groups close block d at 384 fields into the grid.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1djed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1djed;
		public System.Windows.Forms.Label labelZp1djedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2djed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2djed;
		public System.Windows.Forms.Label labelZp2djedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3djed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3djed;
		public System.Windows.Forms.Label labelZp3djedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4djed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4djed;
		public System.Windows.Forms.Label labelZp4djedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5djed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5djed;
		public System.Windows.Forms.Label labelZp5djedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6djed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6djed;
		public System.Windows.Forms.Label labelZp6djedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7djed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7djed;
		public System.Windows.Forms.Label labelZp7djedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8djed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8djed;
		public System.Windows.Forms.Label labelZp8djedError;
		/// <summary>
		/// Block v is the fifth and last block. Its letter is simply the next one in declaration
		/// order after d. It starts 4 × 96 = 384 fields into the grid and ends with
		/// labelZp8vjedError, the 480th grid field.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1vtxt;
		public System.Windows.Forms.TextBox textBoxZp1vtxt;
		public System.Windows.Forms.Label labelZp1vtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2vtxt;
		public System.Windows.Forms.TextBox textBoxZp2vtxt;
		public System.Windows.Forms.Label labelZp2vtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3vtxt;
		public System.Windows.Forms.TextBox textBoxZp3vtxt;
		public System.Windows.Forms.Label labelZp3vtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4vtxt;
		public System.Windows.Forms.TextBox textBoxZp4vtxt;
		public System.Windows.Forms.Label labelZp4vtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5vtxt;
		public System.Windows.Forms.TextBox textBoxZp5vtxt;
		public System.Windows.Forms.Label labelZp5vtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6vtxt;
		public System.Windows.Forms.TextBox textBoxZp6vtxt;
		public System.Windows.Forms.Label labelZp6vtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7vtxt;
		public System.Windows.Forms.TextBox textBoxZp7vtxt;
		public System.Windows.Forms.Label labelZp7vtxtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8vtxt;
		public System.Windows.Forms.TextBox textBoxZp8vtxt;
		public System.Windows.Forms.Label labelZp8vtxtError;
		/// <summary>
		/// Block v's kod groups follow the same TextBox layout as in every other block.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZp1vkod;
		public System.Windows.Forms.TextBox textBoxZp1vkod;
		public System.Windows.Forms.Label labelZp1vkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp2vkod;
		public System.Windows.Forms.TextBox textBoxZp2vkod;
		public System.Windows.Forms.Label labelZp2vkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp3vkod;
		public System.Windows.Forms.TextBox textBoxZp3vkod;
		public System.Windows.Forms.Label labelZp3vkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp4vkod;
		public System.Windows.Forms.TextBox textBoxZp4vkod;
		public System.Windows.Forms.Label labelZp4vkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp5vkod;
		public System.Windows.Forms.TextBox textBoxZp5vkod;
		public System.Windows.Forms.Label labelZp5vkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp6vkod;
		public System.Windows.Forms.TextBox textBoxZp6vkod;
		public System.Windows.Forms.Label labelZp6vkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp7vkod;
		public System.Windows.Forms.TextBox textBoxZp7vkod;
		public System.Windows.Forms.Label labelZp7vkodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZp8vkod;
		public System.Windows.Forms.TextBox textBoxZp8vkod;
		public System.Windows.Forms.Label labelZp8vkodError;
		/// <summary>
		/// Block v's poc groups, indices 1 to 8, use NullableBigIntegerTextBox like the poc groups
		/// of blocks a to d.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1vpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1vpoc;
		public System.Windows.Forms.Label labelZp1vpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2vpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2vpoc;
		public System.Windows.Forms.Label labelZp2vpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3vpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3vpoc;
		public System.Windows.Forms.Label labelZp3vpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4vpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4vpoc;
		public System.Windows.Forms.Label labelZp4vpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5vpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5vpoc;
		public System.Windows.Forms.Label labelZp5vpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6vpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6vpoc;
		public System.Windows.Forms.Label labelZp6vpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7vpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7vpoc;
		public System.Windows.Forms.Label labelZp7vpocError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8vpoc;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8vpoc;
		public System.Windows.Forms.Label labelZp8vpocError;
		/// <summary>
		/// Block v's jed groups are the last 24 fields of the grid. The next group, Zdrogy, is a
		/// combo box outside the grid.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp1vjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp1vjed;
		public System.Windows.Forms.Label labelZp1vjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp2vjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp2vjed;
		public System.Windows.Forms.Label labelZp2vjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp3vjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp3vjed;
		public System.Windows.Forms.Label labelZp3vjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp4vjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp4vjed;
		public System.Windows.Forms.Label labelZp4vjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp5vjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp5vjed;
		public System.Windows.Forms.Label labelZp5vjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp6vjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp6vjed;
		public System.Windows.Forms.Label labelZp6vjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp7vjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp7vjed;
		public System.Windows.Forms.Label labelZp7vjedError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZp8vjed;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxZp8vjed;
		public System.Windows.Forms.Label labelZp8vjedError;
		/// <summary>
		/// After the grid, Zdrogy and Ztypumr are five-field combo box groups with CheckBoxes and
		/// _RefResolver pairs.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZdrogy;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZdrogy;
		public System.Windows.Forms.LinkLabel linkLabelZdrogy_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZdrogy_RefResolver2;
		public System.Windows.Forms.Label labelZdrogyError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZtypumr;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZtypumr;
		public System.Windows.Forms.LinkLabel linkLabelZtypumr_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZtypumr_RefResolver2;
		public System.Windows.Forms.Label labelZtypumrError;
		/// <summary>
		/// Zvptxt opens a run of Zvp groups, Zvptxt, Zvpakt, Zvpmist, Zvpdat and Zvpdg, that mixes
		/// a plain TextBox, three combo boxes with links and a date picker.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxZvptxt;
		public System.Windows.Forms.TextBox textBoxZvptxt;
		public System.Windows.Forms.Label labelZvptxtError;
		/// <summary>
		/// Zvpakt and Zvpmist are consecutive five-field combo box groups inside the Zvp run.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZvpakt;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZvpakt;
		public System.Windows.Forms.LinkLabel linkLabelZvpakt_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZvpakt_RefResolver2;
		public System.Windows.Forms.Label labelZvpaktError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZvpmist;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZvpmist;
		public System.Windows.Forms.LinkLabel linkLabelZvpmist_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZvpmist_RefResolver2;
		public System.Windows.Forms.Label labelZvpmistError;
		/// <summary>
		/// Zvpdat is the last NullableDatePicker element. It sits between the Zvpmist and Zvpdg
		/// combo boxes, and its group has no links.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerZvpdat;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerZvpdat;
		public System.Windows.Forms.Label labelZvpdatError;
		/// <summary>
		/// Zvpdg is the final combo box, with the usual link pair before its error label.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZvpdg;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZvpdg;
		public System.Windows.Forms.LinkLabel linkLabelZvpdg_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZvpdg_RefResolver2;
		/// <summary>
		/// The last field of the class is Zvpdg's error label. Every group in the class, from
		/// Nrzpit through the Zp grid to here, ends with its ...Error label.
		/// </summary>
		public System.Windows.Forms.Label labelZvpdgError;
	}
}
