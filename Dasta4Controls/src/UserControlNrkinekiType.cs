/*
 * Edits the optional typ code of an nrkinekiType model. A checkbox marks whether typ is present, a
 * drop-down list is filled from typ_ValueSet, and a red label shows ValidateTyp. BindExact sets
 * the combo and checkbox from the model while the _binding flag holds back writes into Model, and
 * only then attaches the combo, checkbox and model handlers. After that, the combo, checkbox and
 * model keep each other in step: a model change updates the combo, a combo change sets typ and the
 * checkbox, and the checkbox shows or clears typ. The links open the resolved entry or a selector,
 * as in the sibling control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4 {
    public class UserControlNrkinekiType : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedTyp;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp;
		public System.Windows.Forms.LinkLabel linkLabelTyp_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelTyp_RefResolver2;
		public System.Windows.Forms.Label labelTypError;
		private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkinekiType _Model;
		private ValidationProfile _Profile;
		/// <summary>
		/// This flag is true only while BindExact fills the combo and sets the checkbox, and
		/// ComboBoxTypedTypChanged ignores any event raised during that time.
		/// </summary>
		private bool _binding;
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkinekiType Model { get {return _Model;} 
			set { _Model = value; } }
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model;} }
		public override ValidationProfile Profile { get {return _Profile;} 
			set { _Profile = value; } }
		public UserControlNrkinekiType() {
			InitializeComponent();
		}
		public override void Bind(IValidatable model) {
			// The cast throws InvalidCastException for a model of any other type.
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkinekiType)model);
		}
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkinekiType model) {
			if (Model == model)
				return;
			Model = model;
			// The handler reads Model when clicked and does nothing when typ has no resolved
			// code-list entry.
			linkLabelTyp_RefResolver.Click += delegate {
				if (Model.typ_RefResolver == null)
					return;
				var ctl = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
				ctl.BindExact(Model.typ_RefResolver);
				var frm = new FormDialog(ctl);
				frm.Text = "Typ nekoronární intervence dle číselníku TypNekoronarniIntervence";
				frm.ShowDialog();
			};
			SetValidationResult(Model.ValidateTyp, labelTypError);
			_binding = true;
			// This runs inside the _binding window, so combo events raised while it is filled
			// cannot set typ or the checkbox.
			comboBoxTypedTyp.DataSource = Model.typ_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
			comboBoxTypedTyp.SetValue(Model.typ);
			// A null typ means the optional field is absent, so the checkbox starts unticked and
			// the combo hidden.
			checkBox_comboBoxTypedTyp.Checked = comboBoxTypedTyp.Visible = Model.typ != null;
			_binding = false;
			// These handlers are attached after the initial value and checkbox state are set, so
			// binding does not write back into Model.
			comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
			comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
			// Ticking copies the combo's current value into typ and focuses the combo. Unticking
			// clears typ and hides both the combo and its error label.
			checkBox_comboBoxTypedTyp.CheckedChanged += delegate {
				// The error label shares the combo's visibility, so a cleared optional field shows
				// no stale error.
				labelTypError.Visible = comboBoxTypedTyp.Visible = checkBox_comboBoxTypedTyp.Checked;
				if (checkBox_comboBoxTypedTyp.Checked) {
					Model.typ = comboBoxTypedTyp.Value;
					comboBoxTypedTyp.Select();
				} else {
					Model.typ = null;
				}
			};
			comboBoxTypedTyp.Visible = checkBox_comboBoxTypedTyp.Checked = Model.typ != null;
			// Changes made elsewhere, such as the selection dialog, update the combo and error
			// label. The combo handlers then re-sync the checkbox.
			model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
				if (e.PropertyName=="typ") {
					comboBoxTypedTyp.Value = Model.typ;
					SetValidationResult(Model.ValidateTyp, labelTypError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		// Called by any changes in comboBoxTyped
		public void ComboBoxTypedTypChanged() {
			if (_binding)
				return;
			// An empty selection is stored as null, so an unset type is never kept as an empty
			// code.
			Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
			// Picking a code ticks the checkbox. An empty selection unticks it, which also hides
			// the combo.
			checkBox_comboBoxTypedTyp.Checked = (Model.typ != null);
			// Worked example: choosing an empty entry sets typ to null and unticks the checkbox.
			// Its CheckedChanged handler then hides the combo and label and sets typ to null
			// again. The label is revalidated last.
			SetValidationResult(Model.ValidateTyp, labelTypError);
		}
		public override string ToString() {
			// Null controls become "" here and are filtered out before joining.
			var strings = new string[]{ ""+components, ""+checkBox_comboBoxTypedTyp, ""+comboBoxTypedTyp, ""+linkLabelTyp_RefResolver, ""+linkLabelTyp_RefResolver2, ""+labelTypError};
			return LinqUtil.Join(strings.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Uses the same row layout as the sibling control, with a checkbox in place of the label.
		/// The "Vybrat" handler writes Model.typ, and the model's PropertyChanged handler then
		/// updates the combo.
		/// </summary>
		public void InitializeComponent() {
			checkBox_comboBoxTypedTyp = new System.Windows.Forms.CheckBox();
			comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
			linkLabelTyp_RefResolver = new System.Windows.Forms.LinkLabel();
			linkLabelTyp_RefResolver2 = new System.Windows.Forms.LinkLabel();
			labelTypError = new System.Windows.Forms.Label();
			
			SuspendLayout();
			
			Controls.Add(checkBox_comboBoxTypedTyp);
			Controls.Add(comboBoxTypedTyp);
			Controls.Add(linkLabelTyp_RefResolver);
			Controls.Add(linkLabelTyp_RefResolver2);
			Controls.Add(labelTypError);
			checkBox_comboBoxTypedTyp.Name = "checkBox_comboBoxTypedTyp";
			checkBox_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 5);
			checkBox_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
			checkBox_comboBoxTypedTyp.Text = "Typ nekoronární intervence dle číselníku TypNekoronarniIntervence";
			checkBox_comboBoxTypedTyp.AutoEllipsis = true;
			checkBox_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedTyp.Name = "comboBoxTypedTyp";
			comboBoxTypedTyp.Location = new System.Drawing.Point(156, 5);
			comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
			comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTypedTyp.DisplayMember = "Text";
			comboBoxTypedTyp.ValueMember = "Value";
			comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelTyp_RefResolver.Name = "linkLabelTyp_RefResolver";
			linkLabelTyp_RefResolver.Location = new System.Drawing.Point(457, 5);
			linkLabelTyp_RefResolver.Size = new System.Drawing.Size(45, 21);
			linkLabelTyp_RefResolver.Text = "Zobrazit";
			linkLabelTyp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelTyp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelTyp_RefResolver2.Name = "linkLabelTyp_RefResolver2";
			linkLabelTyp_RefResolver2.Location = new System.Drawing.Point(503, 5);
			linkLabelTyp_RefResolver2.Size = new System.Drawing.Size(45, 21);
			linkLabelTyp_RefResolver2.Text = "Vybrat";
			linkLabelTyp_RefResolver2.Click += delegate {
				var items = FormItemSelector.SelectItems(Model.typ_ValueSet, "typ");
				if (items!=null && items.Any())
					Model.typ = items.Select(x => x.kod).First();
			};
			linkLabelTyp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelTyp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelTypError.Name = "labelTypError";
			labelTypError.Location = new System.Drawing.Point(549, 5);
			labelTypError.Size = new System.Drawing.Size(150, 21);
			labelTypError.AutoEllipsis = true;
			labelTypError.ForeColor = System.Drawing.Color.Red;
			labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(700, 31);
			Name = "userControlNrkinekiType";
			Text = "userControlNrkinekiType";
			
			ResumeLayout(false);
		}
	}
}
