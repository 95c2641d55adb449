/*
 * Declares the controls of the nrzpitType editor as public fields: for each edited field an enable
 * CheckBox, an input and an error Label, plus two LinkLabels beside every ComboBoxTyped<string>
 * input and beside textBoxZmispit. The input type follows the kind of value: TextBox for text,
 * ComboBoxTyped<string> for codes, NullableDatePicker for dates and NullableBigIntegerTextBox for
 * whole numbers. BindExact, in the other part of this partial class, sets Model, passes this
 * instance and the record to EditorBinder.Bind, then calls OnBound. When the record it gets is
 * already held, it returns at once. It stores the record in Model; the private nrzpitValue and
 * validationProfile fields are only declared here, beside the controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.Uzis;
using obvaRel.Controls;


namespace Dasta4
{
    public partial class 
    UserControlNrzpitType 
    : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// In the usual Windows Forms pattern, this container collects non-visual components so
        /// they can be disposed together with the control. As a field it holds null until something
        /// assigns it, so any code that disposes through it has to allow for null.
        /// </summary>
        public IContainer components;

        /// <summary>
        /// Each field is a triple: an enable box named "checkBox_" plus the full name of its input,
        /// the input itself, and an error label named from the same suffix. Renaming one member of
        /// a triple without the others breaks the pairing that the names express.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZpitva;
        /// <summary>
        /// Coded fields use ComboBoxTyped&lt;string&gt;, so their selected value is a string code.
        /// Each one has two resolver links beside it, named with the same suffix.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedZpitva;
        /// <summary>
        /// The two resolver links always come as a pair, "_RefResolver" and "_RefResolver2". Adding
        /// a coded field means declaring both.
        /// </summary>
        public LinkLabel linkLabelZpitva_RefResolver;
        /// <summary>
        /// Worked name: the suffix is the input name without its control prefix, so
        /// comboBoxTypedZpitva gives Zpitva. This link is then "linkLabel" + "Zpitva" +
        /// "_RefResolver2", and the first link uses the same suffix with "_RefResolver".
        /// </summary>
        public LinkLabel linkLabelZpitva_RefResolver2;
        /// <summary>
        /// The label name holds only the suffix, not the control type. If the input later changes
        /// type, its check box must be renamed, because that name embeds the full input name, but
        /// this label and the two links keep their names.
        /// </summary>
        public Label labelZpitvaError;
        /// <summary>
        /// A coded field takes five fields (check box, combo box, two links, label), against three
        /// for a text, date or number field. Zpnahrad repeats the layout of Zpitva above.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZpnahrad;
        /// <summary>
        /// Declared with the same ComboBoxTyped&lt;string&gt; type as every other coded input in
        /// this class, nine in all, so code written for one of them fits the others.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedZpnahrad;
        public LinkLabel linkLabelZpnahrad_RefResolver;
        public LinkLabel linkLabelZpnahrad_RefResolver2;
        /// <summary>
        /// There is one error label for the whole field, not one for each link.
        /// </summary>
        public Label labelZpnahradError;
        /// <summary>
        /// First plain text field, with three members only. Worked name: textBoxZpntxt minus the
        /// "textBox" prefix leaves Zpntxt, so the enable box is checkBox_textBoxZpntxt and the
        /// label is labelZpntxtError.
        /// </summary>
        public CheckBox checkBox_textBoxZpntxt;
        /// <summary>
        /// A Windows Forms TextBox accepts any text, so the control type itself enforces no format
        /// on this value.
        /// </summary>
        public TextBox textBoxZpntxt;
        public Label labelZpntxtError;
        /// <summary>
        /// Zpsdel is another plain text triple, declared exactly like Zpntxt.
        /// </summary>
        public CheckBox checkBox_textBoxZpsdel;
        public TextBox textBoxZpsdel;
        public Label labelZpsdelError;
        /// <summary>
        /// Date fields use NullableDatePicker, so an empty date is a value the control can hold. It
        /// is not forced to a default date.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerZpitdaum;
        /// <summary>
        /// Second member of the first date triple. Its enable box name carries the full prefix,
        /// checkBox_nullableDatePickerZpitdaum, while its label, labelZpitdaumError, drops it.
        /// </summary>
        public NullableDatePicker nullableDatePickerZpitdaum;
        public Label labelZpitdaumError;
        /// <summary>
        /// This time sits in a plain TextBox, not a typed control, so nothing in these declarations
        /// limits its format.
        /// </summary>
        public CheckBox checkBox_textBoxZpitcasum;
        public TextBox textBoxZpitcasum;
        /// <summary>
        /// Error label for the time text. Because the TextBox accepts any text, this label is the
        /// one declared place beside it where a bad value can be reported.
        /// </summary>
        public Label labelZpitcasumError;
        /// <summary>
        /// Zpitodhad is the third coded field, with the full five-member layout. It closes the run
        /// of single fields that come before the diagnosis groups.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZpitodhad;
        public ComboBoxTyped<string> comboBoxTypedZpitodhad;
        public LinkLabel linkLabelZpitodhad_RefResolver;
        public LinkLabel linkLabelZpitodhad_RefResolver2;
        /// <summary>
        /// Last of the opening single fields. The next 480 fields, which make 160 triples, belong
        /// to the five diagnosis groups.
        /// </summary>
        public Label labelZpitodhadError;

        /// <summary>
        /// Diagnosis group "a" begins here. Every group has eight numbered slots (1 to 8), and each
        /// slot has four parts: txt, kod, poc and jed. The fields are laid out by part, not by
        /// slot, so all eight txt fields come before the eight kod fields, and so on.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1atxt;
        /// <summary>
        /// How to read a diagnosis name: after "Zpp" comes the slot digit, then the group letter,
        /// then the part. So Zpp1atxt is slot 1 of group a, part txt, and Zpp7ckod would be slot 7
        /// of group c, part kod. In every one of these names the digit comes before the letter.
        /// </summary>
        public TextBox textBoxZpp1atxt;
        /// <summary>
        /// Label for the slot 1 text of group a, named labelZpp1atxtError from the suffix Zpp1atxt.
        /// </summary>
        public Label labelZpp1atxtError;
        /// <summary>
        /// Slot numbers step by one from here up to 8. A row draws on the same slot number in all
        /// four parts, so leaving out one slot in one part would leave a hole in that row.
        /// </summary>
        public CheckBox checkBox_textBoxZpp2atxt;
        public TextBox textBoxZpp2atxt;
        public Label labelZpp2atxtError;
        public CheckBox checkBox_textBoxZpp3atxt;
        public TextBox textBoxZpp3atxt;
        public Label labelZpp3atxtError;
        public CheckBox checkBox_textBoxZpp4atxt;
        public TextBox textBoxZpp4atxt;
        public Label labelZpp4atxtError;
        public CheckBox checkBox_textBoxZpp5atxt;
        public TextBox textBoxZpp5atxt;
        public Label labelZpp5atxtError;
        public CheckBox checkBox_textBoxZpp6atxt;
        public TextBox textBoxZpp6atxt;
        public Label labelZpp6atxtError;
        public CheckBox checkBox_textBoxZpp7atxt;
        public TextBox textBoxZpp7atxt;
        public Label labelZpp7atxtError;
        public CheckBox checkBox_textBoxZpp8atxt;
        public TextBox textBoxZpp8atxt;
        /// <summary>
        /// Last txt label of group a. The next field starts again at slot 1 with the kod part, so
        /// fields that sit next to each other in this list are not next to each other in a row.
        /// </summary>
        public Label labelZpp8atxtError;
        /// <summary>
        /// The kod part of each slot is a free TextBox, not a ComboBoxTyped, so it has no resolver
        /// links like the coded fields above.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1akod;
        /// <summary>
        /// Slot 1 kod, paired with textBoxZpp1atxt because both share digit 1 and letter a. Both
        /// are TextBox inputs, so only their names tell the two parts apart.
        /// </summary>
        public TextBox textBoxZpp1akod;
        public Label labelZpp1akodError;
        public CheckBox checkBox_textBoxZpp2akod;
        public TextBox textBoxZpp2akod;
        public Label labelZpp2akodError;
        public CheckBox checkBox_textBoxZpp3akod;
        public TextBox textBoxZpp3akod;
        public Label labelZpp3akodError;
        public CheckBox checkBox_textBoxZpp4akod;
        public TextBox textBoxZpp4akod;
        public Label labelZpp4akodError;
        public CheckBox checkBox_textBoxZpp5akod;
        public TextBox textBoxZpp5akod;
        public Label labelZpp5akodError;
        public CheckBox checkBox_textBoxZpp6akod;
        public TextBox textBoxZpp6akod;
        public Label labelZpp6akodError;
        public CheckBox checkBox_textBoxZpp7akod;
        public TextBox textBoxZpp7akod;
        public Label labelZpp7akodError;
        public CheckBox checkBox_textBoxZpp8akod;
        public TextBox textBoxZpp8akod;
        public Label labelZpp8akodError;
        /// <summary>
        /// The poc and jed parts use NullableBigIntegerTextBox, so an empty box is allowed, and the
        /// number is not bounded by a fixed-width integer type.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1apoc;
        /// <summary>
        /// Worked name for a number part: the suffix is Zpp1apoc, the check box is
        /// checkBox_nullableBigIntegerTextBoxZpp1apoc and the label is labelZpp1apocError. The long
        /// input prefix gives these check boxes the longest names in the class.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1apoc;
        public Label labelZpp1apocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2apoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2apoc;
        public Label labelZpp2apocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3apoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3apoc;
        public Label labelZpp3apocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4apoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4apoc;
        public Label labelZpp4apocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5apoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5apoc;
        public Label labelZpp5apocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6apoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6apoc;
        public Label labelZpp6apocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7apoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7apoc;
        public Label labelZpp7apocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8apoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8apoc;
        public Label labelZpp8apocError;
        /// <summary>
        /// The jed part follows the poc part, again for slots 1 to 8. Slot n of every part belongs
        /// to the same diagnosis row.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1ajed;
        /// <summary>
        /// Slot 1 jed of group a. The full slot 1 row of group a is therefore Zpp1atxt, Zpp1akod,
        /// Zpp1apoc and Zpp1ajed.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1ajed;
        public Label labelZpp1ajedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2ajed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2ajed;
        public Label labelZpp2ajedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3ajed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3ajed;
        public Label labelZpp3ajedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4ajed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4ajed;
        public Label labelZpp4ajedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5ajed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5ajed;
        public Label labelZpp5ajedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6ajed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6ajed;
        public Label labelZpp6ajedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7ajed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7ajed;
        public Label labelZpp7ajedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8ajed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8ajed;
        /// <summary>
        /// End of group a: 8 slots times 4 parts gives 32 triples, or 96 fields. Each later group
        /// repeats this count.
        /// </summary>
        public Label labelZpp8ajedError;

        /// <summary>
        /// Group "b" repeats group "a" exactly: eight slots, and the same four parts in the same
        /// order and with the same control types. Only the group letter in the names changes.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1btxt;
        /// <summary>
        /// Group b begins with its txt part. Its names differ from group a only in the letter after
        /// the slot digit, for example textBoxZpp1btxt beside textBoxZpp1atxt.
        /// </summary>
        public TextBox textBoxZpp1btxt;
        public Label labelZpp1btxtError;
        public CheckBox checkBox_textBoxZpp2btxt;
        public TextBox textBoxZpp2btxt;
        public Label labelZpp2btxtError;
        public CheckBox checkBox_textBoxZpp3btxt;
        public TextBox textBoxZpp3btxt;
        public Label labelZpp3btxtError;
        public CheckBox checkBox_textBoxZpp4btxt;
        public TextBox textBoxZpp4btxt;
        public Label labelZpp4btxtError;
        public CheckBox checkBox_textBoxZpp5btxt;
        public TextBox textBoxZpp5btxt;
        public Label labelZpp5btxtError;
        public CheckBox checkBox_textBoxZpp6btxt;
        public TextBox textBoxZpp6btxt;
        public Label labelZpp6btxtError;
        public CheckBox checkBox_textBoxZpp7btxt;
        public TextBox textBoxZpp7btxt;
        public Label labelZpp7btxtError;
        public CheckBox checkBox_textBoxZpp8btxt;
        public TextBox textBoxZpp8btxt;
        public Label labelZpp8btxtError;
        /// <summary>
        /// Group b kod part, slots 1 to 8. These are again free TextBox inputs with no resolver
        /// links.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1bkod;
        public TextBox textBoxZpp1bkod;
        public Label labelZpp1bkodError;
        public CheckBox checkBox_textBoxZpp2bkod;
        public TextBox textBoxZpp2bkod;
        public Label labelZpp2bkodError;
        public CheckBox checkBox_textBoxZpp3bkod;
        public TextBox textBoxZpp3bkod;
        public Label labelZpp3bkodError;
        public CheckBox checkBox_textBoxZpp4bkod;
        public TextBox textBoxZpp4bkod;
        public Label labelZpp4bkodError;
        public CheckBox checkBox_textBoxZpp5bkod;
        public TextBox textBoxZpp5bkod;
        public Label labelZpp5bkodError;
        public CheckBox checkBox_textBoxZpp6bkod;
        public TextBox textBoxZpp6bkod;
        public Label labelZpp6bkodError;
        public CheckBox checkBox_textBoxZpp7bkod;
        public TextBox textBoxZpp7bkod;
        public Label labelZpp7bkodError;
        public CheckBox checkBox_textBoxZpp8bkod;
        public TextBox textBoxZpp8bkod;
        public Label labelZpp8bkodError;
        /// <summary>
        /// Group b poc part begins. As in group a, each check box name embeds the full
        /// nullableBigIntegerTextBox input name.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1bpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1bpoc;
        public Label labelZpp1bpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2bpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2bpoc;
        public Label labelZpp2bpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3bpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3bpoc;
        public Label labelZpp3bpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4bpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4bpoc;
        public Label labelZpp4bpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5bpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5bpoc;
        public Label labelZpp5bpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6bpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6bpoc;
        public Label labelZpp6bpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7bpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7bpoc;
        public Label labelZpp7bpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8bpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8bpoc;
        public Label labelZpp8bpocError;
        /// <summary>
        /// Group b jed part, the last of its four parts.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1bjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1bjed;
        public Label labelZpp1bjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2bjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2bjed;
        public Label labelZpp2bjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3bjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3bjed;
        public Label labelZpp3bjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4bjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4bjed;
        public Label labelZpp4bjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5bjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5bjed;
        public Label labelZpp5bjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6bjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6bjed;
        public Label labelZpp6bjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7bjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7bjed;
        public Label labelZpp7bjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8bjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8bjed;
        /// <summary>
        /// End of group b, the second block of 96 fields.
        /// </summary>
        public Label labelZpp8bjedError;

        /// <summary>
        /// Group "c" has the same layout as group "a". Changing the shape of one group, such as the
        /// slot count or a control type, means changing all five groups to match.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1ctxt;
        /// <summary>
        /// Group c txt part. Every group's names start with the same Zpp, so a name search for
        /// group c has to match the letter after the digit, as in Zpp5ctxt.
        /// </summary>
        public TextBox textBoxZpp1ctxt;
        public Label labelZpp1ctxtError;
        public CheckBox checkBox_textBoxZpp2ctxt;
        public TextBox textBoxZpp2ctxt;
        public Label labelZpp2ctxtError;
        public CheckBox checkBox_textBoxZpp3ctxt;
        public TextBox textBoxZpp3ctxt;
        public Label labelZpp3ctxtError;
        public CheckBox checkBox_textBoxZpp4ctxt;
        public TextBox textBoxZpp4ctxt;
        public Label labelZpp4ctxtError;
        public CheckBox checkBox_textBoxZpp5ctxt;
        public TextBox textBoxZpp5ctxt;
        public Label labelZpp5ctxtError;
        public CheckBox checkBox_textBoxZpp6ctxt;
        public TextBox textBoxZpp6ctxt;
        public Label labelZpp6ctxtError;
        public CheckBox checkBox_textBoxZpp7ctxt;
        public TextBox textBoxZpp7ctxt;
        public Label labelZpp7ctxtError;
        public CheckBox checkBox_textBoxZpp8ctxt;
        public TextBox textBoxZpp8ctxt;
        public Label labelZpp8ctxtError;
        /// <summary>
        /// Group c kod part, slots 1 to 8, using TextBox inputs.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1ckod;
        public TextBox textBoxZpp1ckod;
        public Label labelZpp1ckodError;
        public CheckBox checkBox_textBoxZpp2ckod;
        public TextBox textBoxZpp2ckod;
        public Label labelZpp2ckodError;
        public CheckBox checkBox_textBoxZpp3ckod;
        public TextBox textBoxZpp3ckod;
        public Label labelZpp3ckodError;
        public CheckBox checkBox_textBoxZpp4ckod;
        public TextBox textBoxZpp4ckod;
        public Label labelZpp4ckodError;
        public CheckBox checkBox_textBoxZpp5ckod;
        public TextBox textBoxZpp5ckod;
        public Label labelZpp5ckodError;
        public CheckBox checkBox_textBoxZpp6ckod;
        public TextBox textBoxZpp6ckod;
        public Label labelZpp6ckodError;
        public CheckBox checkBox_textBoxZpp7ckod;
        public TextBox textBoxZpp7ckod;
        public Label labelZpp7ckodError;
        public CheckBox checkBox_textBoxZpp8ckod;
        public TextBox textBoxZpp8ckod;
        public Label labelZpp8ckodError;
        /// <summary>
        /// Group c poc part, with the same NullableBigIntegerTextBox inputs as the other groups.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1cpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1cpoc;
        public Label labelZpp1cpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2cpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2cpoc;
        public Label labelZpp2cpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3cpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3cpoc;
        public Label labelZpp3cpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4cpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4cpoc;
        public Label labelZpp4cpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5cpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5cpoc;
        public Label labelZpp5cpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6cpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6cpoc;
        public Label labelZpp6cpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7cpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7cpoc;
        public Label labelZpp7cpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8cpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8cpoc;
        public Label labelZpp8cpocError;
        /// <summary>
        /// Group c jed part, slots 1 to 8.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1cjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1cjed;
        public Label labelZpp1cjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2cjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2cjed;
        public Label labelZpp2cjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3cjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3cjed;
        public Label labelZpp3cjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4cjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4cjed;
        public Label labelZpp4cjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5cjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5cjed;
        public Label labelZpp5cjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6cjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6cjed;
        public Label labelZpp6cjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7cjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7cjed;
        public Label labelZpp7cjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8cjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8cjed;
        /// <summary>
        /// End of group c. At this point 288 of the 480 diagnosis fields have been declared.
        /// </summary>
        public Label labelZpp8cjedError;

        /// <summary>
        /// Group "d" has the same layout as group "a".
        /// </summary>
        public CheckBox checkBox_textBoxZpp1dtxt;
        /// <summary>
        /// Group d txt part, with the same shape as groups a, b and c.
        /// </summary>
        public TextBox textBoxZpp1dtxt;
        public Label labelZpp1dtxtError;
        public CheckBox checkBox_textBoxZpp2dtxt;
        public TextBox textBoxZpp2dtxt;
        public Label labelZpp2dtxtError;
        public CheckBox checkBox_textBoxZpp3dtxt;
        public TextBox textBoxZpp3dtxt;
        public Label labelZpp3dtxtError;
        public CheckBox checkBox_textBoxZpp4dtxt;
        public TextBox textBoxZpp4dtxt;
        public Label labelZpp4dtxtError;
        public CheckBox checkBox_textBoxZpp5dtxt;
        public TextBox textBoxZpp5dtxt;
        public Label labelZpp5dtxtError;
        public CheckBox checkBox_textBoxZpp6dtxt;
        public TextBox textBoxZpp6dtxt;
        public Label labelZpp6dtxtError;
        public CheckBox checkBox_textBoxZpp7dtxt;
        public TextBox textBoxZpp7dtxt;
        public Label labelZpp7dtxtError;
        public CheckBox checkBox_textBoxZpp8dtxt;
        public TextBox textBoxZpp8dtxt;
        public Label labelZpp8dtxtError;
        /// <summary>
        /// Group d kod part, slots 1 to 8.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1dkod;
        public TextBox textBoxZpp1dkod;
        public Label labelZpp1dkodError;
        public CheckBox checkBox_textBoxZpp2dkod;
        public TextBox textBoxZpp2dkod;
        public Label labelZpp2dkodError;
        public CheckBox checkBox_textBoxZpp3dkod;
        public TextBox textBoxZpp3dkod;
        public Label labelZpp3dkodError;
        public CheckBox checkBox_textBoxZpp4dkod;
        public TextBox textBoxZpp4dkod;
        public Label labelZpp4dkodError;
        public CheckBox checkBox_textBoxZpp5dkod;
        public TextBox textBoxZpp5dkod;
        public Label labelZpp5dkodError;
        public CheckBox checkBox_textBoxZpp6dkod;
        public TextBox textBoxZpp6dkod;
        public Label labelZpp6dkodError;
        public CheckBox checkBox_textBoxZpp7dkod;
        public TextBox textBoxZpp7dkod;
        public Label labelZpp7dkodError;
        public CheckBox checkBox_textBoxZpp8dkod;
        public TextBox textBoxZpp8dkod;
        public Label labelZpp8dkodError;
        /// <summary>
        /// Group d poc part, slots 1 to 8.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1dpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1dpoc;
        public Label labelZpp1dpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2dpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2dpoc;
        public Label labelZpp2dpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3dpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3dpoc;
        public Label labelZpp3dpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4dpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4dpoc;
        public Label labelZpp4dpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5dpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5dpoc;
        public Label labelZpp5dpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6dpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6dpoc;
        public Label labelZpp6dpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7dpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7dpoc;
        public Label labelZpp7dpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8dpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8dpoc;
        public Label labelZpp8dpocError;
        /// <summary>
        /// Group d jed part, slots 1 to 8.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1djed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1djed;
        public Label labelZpp1djedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2djed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2djed;
        public Label labelZpp2djedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3djed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3djed;
        public Label labelZpp3djedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4djed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4djed;
        public Label labelZpp4djedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5djed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5djed;
        public Label labelZpp5djedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6djed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6djed;
        public Label labelZpp6djedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7djed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7djed;
        public Label labelZpp7djedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8djed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8djed;
        /// <summary>
        /// End of group d, which brings the diagnosis fields to 384 so far.
        /// </summary>
        public Label labelZpp8djedError;

        /// <summary>
        /// Group "v" is the fifth and last group. Its letter does not follow on from "d", so code
        /// that steps through the groups by letter cannot assume a continuous range.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1vtxt;
        /// <summary>
        /// Group v txt part. Worked name: slot 4 here is textBoxZpp4vtxt, with check box
        /// checkBox_textBoxZpp4vtxt and label labelZpp4vtxtError.
        /// </summary>
        public TextBox textBoxZpp1vtxt;
        public Label labelZpp1vtxtError;
        public CheckBox checkBox_textBoxZpp2vtxt;
        public TextBox textBoxZpp2vtxt;
        public Label labelZpp2vtxtError;
        public CheckBox checkBox_textBoxZpp3vtxt;
        public TextBox textBoxZpp3vtxt;
        public Label labelZpp3vtxtError;
        public CheckBox checkBox_textBoxZpp4vtxt;
        public TextBox textBoxZpp4vtxt;
        public Label labelZpp4vtxtError;
        public CheckBox checkBox_textBoxZpp5vtxt;
        public TextBox textBoxZpp5vtxt;
        public Label labelZpp5vtxtError;
        public CheckBox checkBox_textBoxZpp6vtxt;
        public TextBox textBoxZpp6vtxt;
        public Label labelZpp6vtxtError;
        public CheckBox checkBox_textBoxZpp7vtxt;
        public TextBox textBoxZpp7vtxt;
        public Label labelZpp7vtxtError;
        public CheckBox checkBox_textBoxZpp8vtxt;
        public TextBox textBoxZpp8vtxt;
        public Label labelZpp8vtxtError;
        /// <summary>
        /// Group v kod part, slots 1 to 8.
        /// </summary>
        public CheckBox checkBox_textBoxZpp1vkod;
        public TextBox textBoxZpp1vkod;
        public Label labelZpp1vkodError;
        public CheckBox checkBox_textBoxZpp2vkod;
        public TextBox textBoxZpp2vkod;
        public Label labelZpp2vkodError;
        public CheckBox checkBox_textBoxZpp3vkod;
        public TextBox textBoxZpp3vkod;
        public Label labelZpp3vkodError;
        public CheckBox checkBox_textBoxZpp4vkod;
        public TextBox textBoxZpp4vkod;
        public Label labelZpp4vkodError;
        public CheckBox checkBox_textBoxZpp5vkod;
        public TextBox textBoxZpp5vkod;
        public Label labelZpp5vkodError;
        public CheckBox checkBox_textBoxZpp6vkod;
        public TextBox textBoxZpp6vkod;
        public Label labelZpp6vkodError;
        public CheckBox checkBox_textBoxZpp7vkod;
        public TextBox textBoxZpp7vkod;
        public Label labelZpp7vkodError;
        public CheckBox checkBox_textBoxZpp8vkod;
        public TextBox textBoxZpp8vkod;
        public Label labelZpp8vkodError;
        /// <summary>
        /// Group v poc part, slots 1 to 8.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1vpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1vpoc;
        public Label labelZpp1vpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2vpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2vpoc;
        public Label labelZpp2vpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3vpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3vpoc;
        public Label labelZpp3vpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4vpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4vpoc;
        public Label labelZpp4vpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5vpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5vpoc;
        public Label labelZpp5vpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6vpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6vpoc;
        public Label labelZpp6vpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7vpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7vpoc;
        public Label labelZpp7vpocError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8vpoc;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8vpoc;
        public Label labelZpp8vpocError;
        /// <summary>
        /// Group v jed part, the last part of the last group.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp1vjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp1vjed;
        public Label labelZpp1vjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp2vjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp2vjed;
        public Label labelZpp2vjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp3vjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp3vjed;
        public Label labelZpp3vjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp4vjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp4vjed;
        public Label labelZpp4vjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp5vjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp5vjed;
        public Label labelZpp5vjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp6vjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp6vjed;
        public Label labelZpp6vjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp7vjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp7vjed;
        public Label labelZpp7vjedError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZpp8vjed;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZpp8vjed;
        /// <summary>
        /// Last diagnosis field. Five groups of 96 give 480 fields in all, with the group letters
        /// a, b, c, d and v.
        /// </summary>
        public Label labelZpp8vjedError;

        /// <summary>
        /// After the diagnosis groups come single fields again. The coded ones keep the combo box
        /// plus two resolver links pattern.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZpdrogy;
        /// <summary>
        /// Zpdrogy is the fourth coded field, with both resolver links:
        /// linkLabelZpdrogy_RefResolver and linkLabelZpdrogy_RefResolver2.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedZpdrogy;
        public LinkLabel linkLabelZpdrogy_RefResolver;
        public LinkLabel linkLabelZpdrogy_RefResolver2;
        public Label labelZpdrogyError;
        /// <summary>
        /// Zptypumr is another coded field with the five-member layout.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZptypumr;
        public ComboBoxTyped<string> comboBoxTypedZptypumr;
        public LinkLabel linkLabelZptypumr_RefResolver;
        public LinkLabel linkLabelZptypumr_RefResolver2;
        public Label labelZptypumrError;
        /// <summary>
        /// This field is free text, with no resolver links, even though it sits among coded fields
        /// that share its prefix.
        /// </summary>
        public CheckBox checkBox_textBoxZpvprtxt;
        public TextBox textBoxZpvprtxt;
        public Label labelZpvprtxtError;
        /// <summary>
        /// Zpvprakt is a coded field with the five-member layout, unlike the plain Zpvprtxt just
        /// before it.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZpvprakt;
        public ComboBoxTyped<string> comboBoxTypedZpvprakt;
        public LinkLabel linkLabelZpvprakt_RefResolver;
        public LinkLabel linkLabelZpvprakt_RefResolver2;
        public Label labelZpvpraktError;
        /// <summary>
        /// Zpvprmis is a coded field with the five-member layout.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZpvprmis;
        public ComboBoxTyped<string> comboBoxTypedZpvprmis;
        public LinkLabel linkLabelZpvprmis_RefResolver;
        public LinkLabel linkLabelZpvprmis_RefResolver2;
        public Label labelZpvprmisError;
        /// <summary>
        /// This is a second nullable date, separate from the earlier one. Each date has its own
        /// enable box and error label.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerZpvprdat;
        /// <summary>
        /// Worked name for the second date: nullableDatePickerZpvprdat gives the suffix Zpvprdat
        /// and the label labelZpvprdatError.
        /// </summary>
        public NullableDatePicker nullableDatePickerZpvprdat;
        public Label labelZpvprdatError;
        /// <summary>
        /// Zpvprdg is the last coded field in the Zpvpr run.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZpvprdg;
        public ComboBoxTyped<string> comboBoxTypedZpvprdg;
        public LinkLabel linkLabelZpvprdg_RefResolver;
        public LinkLabel linkLabelZpvprdg_RefResolver2;
        public Label labelZpvprdgError;
        /// <summary>
        /// From here on come plain text fields for the pathologist details. They have no typed
        /// validation at the control level.
        /// </summary>
        public CheckBox checkBox_textBoxZpitnaz;
        /// <summary>
        /// First of six plain text triples, running from Zpitnaz to Zpitpc, with no links among
        /// them.
        /// </summary>
        public TextBox textBoxZpitnaz;
        public Label labelZpitnazError;
        public CheckBox checkBox_textBoxZpitjm;
        public TextBox textBoxZpitjm;
        public Label labelZpitjmError;
        public CheckBox checkBox_textBoxZpitprij;
        public TextBox textBoxZpitprij;
        public Label labelZpitprijError;
        /// <summary>
        /// Zpittel is a TextBox like its neighbours, so the control type fixes no input format for
        /// it.
        /// </summary>
        public CheckBox checkBox_textBoxZpittel;
        public TextBox textBoxZpittel;
        public Label labelZpittelError;
        public CheckBox checkBox_textBoxZpitic;
        public TextBox textBoxZpitic;
        public Label labelZpiticError;
        public CheckBox checkBox_textBoxZpitpc;
        public TextBox textBoxZpitpc;
        public Label labelZpitpcError;
        /// <summary>
        /// Zpitod goes back to the coded five-member layout after the six text fields. It is the
        /// last ComboBoxTyped&lt;string&gt; field in the class.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedZpitod;
        public ComboBoxTyped<string> comboBoxTypedZpitod;
        public LinkLabel linkLabelZpitod_RefResolver;
        public LinkLabel linkLabelZpitod_RefResolver2;
        public Label labelZpitodError;
        /// <summary>
        /// The names change prefix here, from "Zp" to "Z". These last fields are still part of the
        /// same record panel.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerZdapitva;
        /// <summary>
        /// Third and last date input, after Zpitdaum and Zpvprdat.
        /// </summary>
        public NullableDatePicker nullableDatePickerZdapitva;
        public Label labelZdapitvaError;
        /// <summary>
        /// Zcaspit is a plain text triple with no links.
        /// </summary>
        public CheckBox checkBox_textBoxZcaspit;
        public TextBox textBoxZcaspit;
        public Label labelZcaspitError;
        /// <summary>
        /// This is the only plain TextBox that also has a pair of resolver links. Code that picks
        /// out resolver-linked fields by control type would miss it.
        /// </summary>
        public CheckBox checkBox_textBoxZmispit;
        /// <summary>
        /// Input of the linked text field. Its two links take the suffix Zmispit under the same
        /// naming rule as the combo boxes.
        /// </summary>
        public TextBox textBoxZmispit;
        /// <summary>
        /// First resolver link of Zmispit. With it, ten fields in total carry a link pair: nine
        /// combo boxes and this text box.
        /// </summary>
        public LinkLabel linkLabelZmispit_RefResolver;
        public LinkLabel linkLabelZmispit_RefResolver2;
        /// <summary>
        /// Closing error label and the last control field. The record and validation profile fields
        /// follow it.
        /// </summary>
        public Label labelZmispitError;

        /// <summary>
        /// This holds the record being edited, of the generated nrzpitType from the
        /// urn_cz__mzcr_ns_dasta_ds4_ds_idu namespace. The controls above correspond to its fields.
        /// </summary>
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType nrzpitValue;
        /// <summary>
        /// The validation profile is kept next to the record. The error labels are the place where
        /// its results can be shown for each field.
        /// </summary>
        private ValidationProfile validationProfile;
    }
}
