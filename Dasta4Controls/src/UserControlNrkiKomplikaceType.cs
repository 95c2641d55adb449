/*
 * Edits the typ code of an nrkiKomplikaceType model through a drop-down list filled from the
 * model's typ_ValueSet, next to a red label that shows the result of ValidateTyp. BindExact links
 * model and combo both ways: combo changes reach Model.typ through ComboBoxTypedTypChanged, and
 * PropertyChanged for "typ" pushes the model's value back into the combo. The "Zobrazit" link
 * opens the resolved code-list entry in a dialog, and the "Vybrat" link sets typ from a selector.
 * InitializeComponent creates every child control, so it has to run (the constructor does this)
 * before BindExact uses them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4 {
    public class UserControlNrkiKomplikaceType : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_comboBoxTypedTyp;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp;
		public System.Windows.Forms.LinkLabel linkLabelTyp_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelTyp_RefResolver2;
		public System.Windows.Forms.Label labelTypError;
		private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiKomplikaceType _Model;
		private ValidationProfile _Profile;
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiKomplikaceType Model { get {return _Model;} 
			set { _Model = value; } }
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model;} }
		public override ValidationProfile Profile { get {return _Profile;} 
			set { _Profile = value; } }
		public UserControlNrkiKomplikaceType() {
			InitializeComponent();
		}
		public override void Bind(IValidatable model) {
			// The untyped entry point casts, so passing a model of any other type throws
			// InvalidCastException.
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiKomplikaceType)model);
		}
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiKomplikaceType model) {
			// Rebinding the same model returns early, so its handlers are not attached a second
			// time.
			if (Model == model)
				return;
			// Detaching from the previous model stops its later changes from overwriting the combo
			// of this control.
			if (Model != null)
				Model.PropertyChanged -= ModelPropertyChanged;
			Model = model;
			// The handler reads Model when clicked, so it always opens the details of the
			// currently bound model and does nothing when no code is resolved.
			linkLabelTyp_RefResolver.Click -= LinkLabelTyp_RefResolverClick;
			linkLabelTyp_RefResolver.Click += LinkLabelTyp_RefResolverClick;
			SetValidationResult(Model.ValidateTyp, labelTypError);
			// Both combo handlers are removed before DataSource is replaced, so the events raised
			// while refilling do not reach Model, and a rebind cannot attach them twice.
			comboBoxTypedTyp.TextChanged -= ComboBoxTypedTypChangedHandler;
			comboBoxTypedTyp.SelectedValueChanged -= ComboBoxTypedTypChangedHandler;
			// Each code-list entry becomes an item whose value is the code and whose shown text is
			// its description.
			comboBoxTypedTyp.DataSource = Model.typ_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
			comboBoxTypedTyp.SetValue(Model.typ);
			// Change handlers are attached only after SetValue, so filling the combo on bind does
			// not write back into Model.
			comboBoxTypedTyp.TextChanged += ComboBoxTypedTypChangedHandler;
			comboBoxTypedTyp.SelectedValueChanged += ComboBoxTypedTypChangedHandler;
			// Changes made elsewhere, such as the selection dialog setting typ, are pushed back
			// into the combo and refresh the error label.
			model.PropertyChanged += ModelPropertyChanged;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// The dialog hosts a nested control bound to the resolved entry and shares this control's
		/// Profile and Ctx. ShowDialog blocks until the dialog is closed.
		/// </summary>
		private void LinkLabelTyp_RefResolverClick(object sender, System.EventArgs e) {
			if (Model.typ_RefResolver == null)
				return;
			var ctl = new UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
			ctl.BindExact(Model.typ_RefResolver);
			var frm = new FormDialog(ctl);
			frm.Text = "Typ komplikace dle číselníku TypKomplikaceVykonu";
			frm.ShowDialog();
		}
		private void ComboBoxTypedTypChangedHandler(object sender, System.EventArgs e) {
			ComboBoxTypedTypChanged();
		}
		private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
			if (e.PropertyName=="typ") {
				comboBoxTypedTyp.Value = Model.typ;
				SetValidationResult(Model.ValidateTyp, labelTypError);
			}
		}
		// Called by any changes in comboBoxTyped
		public void ComboBoxTypedTypChanged() {
			// An empty selection is stored as null, so an unset type is never kept as an empty
			// code.
			Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
			// The error label is refreshed after every write, so it always matches the value now
			// stored.
			SetValidationResult(Model.ValidateTyp, labelTypError);
		}
		public override string ToString() {
			// Concatenating with "" turns a null field into an empty string, which the Where
			// filter then drops from the joined list.
			var strings = new string[]{ ""+components, ""+label_comboBoxTypedTyp, ""+comboBoxTypedTyp, ""+linkLabelTyp_RefResolver, ""+linkLabelTyp_RefResolver2, ""+labelTypError};
			return LinqUtil.Join(strings.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Lays out one row at x 5, 156, 457, 503 and 549. The "Vybrat" handler is attached once
		/// here and keeps only the first chosen code. It writes Model.typ, and ModelPropertyChanged
		/// then carries that value into the combo.
		/// </summary>
		public void InitializeComponent() {
			label_comboBoxTypedTyp = new System.Windows.Forms.Label();
			comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
			linkLabelTyp_RefResolver = new System.Windows.Forms.LinkLabel();
			linkLabelTyp_RefResolver2 = new System.Windows.Forms.LinkLabel();
			labelTypError = new System.Windows.Forms.Label();
			
			SuspendLayout();
			
			Controls.Add(label_comboBoxTypedTyp);
			Controls.Add(comboBoxTypedTyp);
			Controls.Add(linkLabelTyp_RefResolver);
			Controls.Add(linkLabelTyp_RefResolver2);
			Controls.Add(labelTypError);
			label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
			label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 5);
			label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
			label_comboBoxTypedTyp.Text = "Typ komplikace dle číselníku TypKomplikaceVykonu";
			label_comboBoxTypedTyp.AutoEllipsis = true;
			label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
			Name = "userControlNrkiKomplikaceType";
			Text = "userControlNrkiKomplikaceType";
			
			ResumeLayout(false);
		}
	}
}
