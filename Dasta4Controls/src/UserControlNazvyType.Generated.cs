/*
 * Holds the controls and state of a Windows Forms user control for a nazvyType value. Ten field
 * groups follow one pattern: a check box, an input control and an error label, with the input's
 * name used in both companions. The control also keeps the model object and a validation profile.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd;

namespace Dasta4 {
public partial class UserControlNazvyType {
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// Each check box is named checkBox_ plus the field name of the input it accompanies; the first
    /// group's input is a LinkLabelEx rather than a text box.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_linkLabelExNazvyAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExNazvyAny;
    public System.Windows.Forms.Label labelNazvyAnyError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedTyp_cispol;
    /// <summary>
    /// This group uses a combo box typed to string values; the remaining groups use plain text
    /// boxes.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_cispol;
    public System.Windows.Forms.Label labelTyp_cispolError;
    public System.Windows.Forms.CheckBox checkBox_textBoxNadpis_nal;
    public System.Windows.Forms.TextBox textBoxNadpis_nal;
    public System.Windows.Forms.Label labelNadpis_nalError;
    public System.Windows.Forms.CheckBox checkBox_textBoxNadpis_nal_dop;
    public System.Windows.Forms.TextBox textBoxNadpis_nal_dop;
    public System.Windows.Forms.Label labelNadpis_nal_dopError;
    public System.Windows.Forms.CheckBox checkBox_textBoxSystem;
    public System.Windows.Forms.TextBox textBoxSystem;
    public System.Windows.Forms.Label labelSystemError;
    public System.Windows.Forms.CheckBox checkBox_textBoxMaterial;
    public System.Windows.Forms.TextBox textBoxMaterial;
    public System.Windows.Forms.Label labelMaterialError;
    public System.Windows.Forms.CheckBox checkBox_textBoxKomponenta;
    public System.Windows.Forms.TextBox textBoxKomponenta;
    public System.Windows.Forms.Label labelKomponentaError;
    public System.Windows.Forms.CheckBox checkBox_textBoxDruh_veliciny;
    public System.Windows.Forms.TextBox textBoxDruh_veliciny;
    public System.Windows.Forms.Label labelDruh_velicinyError;
    public System.Windows.Forms.CheckBox checkBox_textBoxJednotka;
    public System.Windows.Forms.TextBox textBoxJednotka;
    public System.Windows.Forms.Label labelJednotkaError;
    public System.Windows.Forms.CheckBox checkBox_textBoxProcedura;
    public System.Windows.Forms.TextBox textBoxProcedura;
    public System.Windows.Forms.Label labelProceduraError;

    /// <summary>
    /// The model's type is qualified with the ds_ip namespace, while the using directive above
    /// imports ds_type.
    /// </summary>
    urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType _model;
    ValidationProfile _profile;
}
}
