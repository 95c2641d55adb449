/*
 * Ties a prepocetType model to the designer-built controls once BindExact is called; the
 * constructor must run InitializeComponent first so the controls exist. Link labels open a nested
 * editor for a child object in a FormDialog. The check boxes create or clear the two optional
 * children. The text box and combo box write their values back to the model and refresh the red
 * error labels. The model's PropertyChanged event pushes outside changes back into the same
 * controls.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4 {
	using urn_cz__mzcr_ns_dasta_ds4_ds_ip;
	public partial class UserControlPrepocetType: UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// The setter only stores the reference; it wires no controls and no events, which happens
		/// only in BindExact.
		/// </summary>
		public prepocetType Model {
			get { return modelValue; }
			set { modelValue=value; }
		} prepocetType modelValue;
		
		/// <summary>
		/// Validation runs against whatever model is currently bound, or null before binding.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}
		
		public override obvaRel.Xsd.ValidationProfile Profile {
			get { return profileValue; }
			set { profileValue=value; }
		} obvaRel.Xsd.ValidationProfile profileValue;
		
		public UserControlPrepocetType() {
			InitializeComponent();
		}
		
		/// <summary>
		/// The cast throws if the model is not a prepocetType.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) {
			BindExact((prepocetType)model);
		}
		/// <summary>
		/// Binding the same instance again returns at once, so its handlers are not attached a
		/// second time.
		/// </summary>
		public void BindExact(prepocetType model) {
			if (Model==model)
				return;
			Model=model;
			
			// bind AR_CompoundEx_Class;
			linkLabelExSkala_lok.Click+=(o,e)=>{
				// An absent optional child makes the click do nothing. The nested editor gets this
				// control's Profile and Ctx and is bound to the model's own child object.
				if (Model.skala_lok==null) return;
				var selector=new UserControlSkalaType { Profile=this.Profile, Ctx=this.Ctx };
				selector.BindExact(Model.skala_lok);
				var dia=new FormDialog(selector) { Text=@"škála vztahující se k lokální hodnotě a jednotce" };
				dia.ShowDialog();
			};
			linkLabelExPrepocetAny.Click+=(o,e)=>{
				if (Model.prepocetAny==null) return;
				var selector=new UserControlAnyType { Profile=this.Profile, Ctx=this.Ctx };
				selector.BindExact(Model.prepocetAny);
				var dia=new FormDialog(selector) { Text=@"firemní blok" };
				dia.ShowDialog();
			};
			linkLabelExHodnota_lok.Click+=(o,e)=>{
				if (Model.hodnota_lok==null) return;
				var selector=new UserControlNumber6_6semilog { Profile=this.Profile, Ctx=this.Ctx };
				selector.BindExact(Model.hodnota_lok);
				var dia=new FormDialog(selector) { Text=@"lokální hodnota" };
				dia.ShowDialog();
			};
			linkLabelExPrepfak.Click+=(o,e)=>{
				if (Model.prepfak==null) return;
				var selector=new UserControlNumber6_6semilog { Profile=this.Profile, Ctx=this.Ctx };
				selector.BindExact(Model.prepfak);
				var dia=new FormDialog(selector) { Text=@"přepočítávací faktor" };
				dia.ShowDialog();
			};
			// bind AR_Reference;
			linkLabelTyppol_fh_lclp_RefResolver.Click+=(o,e)=>{
				// Opens a view of the entry that typpol_fh_lclp refers to, when the model can
				// resolve it.
				if (Model.typpol_fh_lclp_RefResolver==null) return;
				var selector=new UserControlNclpfhVetaType { Profile=this.Profile, Ctx=this.Ctx };
				selector.BindExact(Model.typpol_fh_lclp_RefResolver);
				var dia=new FormDialog(selector) { Text=@"typ položky z hlediska formátu hodnoty v LČLP" };
				dia.ShowDialog();
			};
			// bind deferred and optional;
			if (Model.skala_lok!=null) {
				linkLabelExSkala_lok.BindExact(Model.skala_lok);
			}
			// The check state is set before CheckedChanged is subscribed, so this first assignment
			// cannot create a child object.
			checkBox_linkLabelExSkala_lok.Checked=linkLabelExSkala_lok.Visible=(Model.skala_lok!=null);
			checkBox_linkLabelExSkala_lok.CheckedChanged+=(o,e)=>{
				if (checkBox_linkLabelExSkala_lok.Checked) {
					linkLabelExSkala_lok.Visible=true;
					// On re-checking, the object still held by the link label is reused, so data
					// entered before unchecking comes back. Only when the label holds nothing is a
					// new empty skalaType created.
					if (Model.skala_lok==null) Model.skala_lok=(skalaType)linkLabelExSkala_lok.Model??new skalaType();
					linkLabelExSkala_lok.BindExact(Model.skala_lok);
				} else {
					Model.skala_lok=null;
					linkLabelExSkala_lok.Visible=false;
				}
			};
			// bind deferred and optional;
			if (Model.prepocetAny!=null) {
				linkLabelExPrepocetAny.BindExact(Model.prepocetAny);
			}
			checkBox_linkLabelExPrepocetAny.Checked=linkLabelExPrepocetAny.Visible=(Model.prepocetAny!=null);
			checkBox_linkLabelExPrepocetAny.CheckedChanged+=(o,e)=>{
				if (checkBox_linkLabelExPrepocetAny.Checked) {
					linkLabelExPrepocetAny.Visible=true;
					// Same reuse rule as for skala_lok, with a fresh AnyType as the fallback.
					if (Model.prepocetAny==null) Model.prepocetAny=(urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExPrepocetAny.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExPrepocetAny.BindExact(Model.prepocetAny);
				} else {
					Model.prepocetAny=null;
					linkLabelExPrepocetAny.Visible=false;
				}
			};
			// bind mandatory;
			linkLabelExHodnota_lok.BindExact(Model.hodnota_lok);
			// bind ValidatingItem;
			SetValidationResult(Model.ValidateJednotka_lclp, labelJednotka_lclpError);
			// The initial text is assigned before TextChanged is subscribed, so loading does not
			// write back into the model.
			textBoxJednotka_lclp.Text=Model.jednotka_lclp;
			textBoxJednotka_lclp.TextChanged+=(o,e)=>TextBoxJednotka_lclpChanged();
			// KeyUp calls the same handler as TextChanged. It can run twice per keystroke, which
			// is harmless because it only copies the text and revalidates.
			textBoxJednotka_lclp.KeyUp+=(o,e)=>TextBoxJednotka_lclpChanged();
			// bind AR_Value ; 
			linkLabelExPrepfak.BindExact(Model.prepfak);
			// bind pre-mandatory ValidatingItem.Value;
			SetValidationResult(Model.ValidateTyppol_fh_lclp, labelTyppol_fh_lclpError);
			// Each value-set entry becomes a TextValue with Value from klic and Text from n55,
			// matching the designer's ValueMember and DisplayMember.
			comboBoxTypedTyppol_fh_lclp.DataSource=Model.typpol_fh_lclp_ValueSet
				.Select(o=>new TextValue { Value=o.klic, Text=o.n55 }).ToArray()
				;
			comboBoxTypedTyppol_fh_lclp.SetValue(Model.typpol_fh_lclp);
			comboBoxTypedTyppol_fh_lclp.TextChanged+=(o,e)=>ComboBoxTypedTyppol_fh_lclpChanged();
			comboBoxTypedTyppol_fh_lclp.SelectedValueChanged+=(o,e)=>ComboBoxTypedTyppol_fh_lclpChanged();
			// Subscribed on the model passed in, so changes made elsewhere, such as by the Vybrat
			// selector, reach the controls.
			model.PropertyChanged+=(o,e)=>{
				if (e.PropertyName=="skala_lok") {
					// Setting Checked raises CheckedChanged, which also updates the link label's
					// visibility.
					checkBox_linkLabelExSkala_lok.Checked=(Model.skala_lok!=null);
					if (Model.skala_lok!=null) linkLabelExSkala_lok.BindExact(Model.skala_lok);
				} else if (e.PropertyName=="prepocetAny") {
					checkBox_linkLabelExPrepocetAny.Checked=(Model.prepocetAny!=null);
					if (Model.prepocetAny!=null) linkLabelExPrepocetAny.BindExact(Model.prepocetAny);
				} else if (e.PropertyName=="jednotka_lclp") {
					textBoxJednotka_lclp.Text=Model.jednotka_lclp;
					SetValidationResult(Model.ValidateJednotka_lclp, labelJednotka_lclpError);
				} else if (e.PropertyName=="typpol_fh_lclp") {
					comboBoxTypedTyppol_fh_lclp.Value=Model.typpol_fh_lclp;
					SetValidationResult(Model.ValidateTyppol_fh_lclp, labelTyppol_fh_lclpError);
				}
			};
			// Runs after all bindings so the layout sees final visibility.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void TextBoxJednotka_lclpChanged() {
			// An empty box is stored as null rather than "", so clearing the field removes the
			// value.
			Model.jednotka_lclp=textBoxJednotka_lclp.Text==""? null: textBoxJednotka_lclp.Text;
			SetValidationResult(Model.ValidateJednotka_lclp, labelJednotka_lclpError);
		}
		public void ComboBoxTypedTyppol_fh_lclpChanged() {
			// Same rule as the text box: an empty selected value becomes null.
			Model.typpol_fh_lclp=comboBoxTypedTyppol_fh_lclp.Value==""? null: comboBoxTypedTyppol_fh_lclp.Value;
			SetValidationResult(Model.ValidateTyppol_fh_lclp, labelTyppol_fh_lclpError);
		}
		
		/// <summary>
		/// Each field is turned into text, with a null field becoming "". Those empty entries are
		/// filtered out, so only non-null controls appear in the joined list.
		/// </summary>
		public override string ToString() {
			var ss=new[] { ""+components, ""+checkBox_linkLabelExSkala_lok, ""+linkLabelExSkala_lok, ""+labelSkala_lokError, ""+checkBox_linkLabelExPrepocetAny, ""+linkLabelExPrepocetAny, ""+labelPrepocetAnyError, ""+label_linkLabelExHodnota_lok, ""+linkLabelExHodnota_lok, ""+labelHodnota_lokError, ""+label_textBoxJednotka_lclp, ""+textBoxJednotka_lclp, ""+labelJednotka_lclpError, ""+label_linkLabelExPrepfak, ""+linkLabelExPrepfak, ""+labelPrepfakError, ""+label_comboBoxTypedTyppol_fh_lclp, ""+comboBoxTypedTyppol_fh_lclp, ""+linkLabelTyppol_fh_lclp_RefResolver, ""+linkLabelTyppol_fh_lclp_RefResolver2, ""+labelTyppol_fh_lclpError }.Where(o=>o!="");
			return LinqUtil.Join(ss, ", ");
		}
	}
}
