/*
 * A WinForms control edits the kod_vykonu code of an nrkiJinyVykonType model through a drop-down
 * list filled from the model's value set. BindExact detaches the handlers of any previous model,
 * loads the list and the current value, then wires combo edits into the model and the model's
 * PropertyChanged back into the combo. After each change, validation text is shown in a red label.
 * "Zobrazit" opens a dialog with the resolved code-list entry, and "Vybrat" opens an item
 * selector. InitializeComponent runs in the constructor, so the controls exist before BindExact
 * touches them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using obvaRel.Util;

namespace Dasta4 {
	/// <summary>
	/// Control for nrkiJinyVykonType
	/// </summary>
	public class UserControlNrkiJinyVykonType : UserControlBaseWithCtx<Ctx> {

		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_comboBoxTypedKod_vykonu;
		public ComboBoxTyped<string> comboBoxTypedKod_vykonu;
		public System.Windows.Forms.LinkLabel linkLabelKod_vykonu_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelKod_vykonu_RefResolver2;
		public System.Windows.Forms.Label labelKod_vykonuError;

		private nrkiJinyVykonType _model;
		/// <summary>
		/// The handler fields keep the delegates of the current bind so the next BindExact can
		/// detach exactly those instances, since a fresh anonymous delegate would not match.
		/// </summary>
		private EventHandler kodVykonuRefResolverClick;
		private EventHandler kodVykonuChanged;
		private PropertyChangedEventHandler modelPropertyChanged;
		public nrkiJinyVykonType Model {
			get { return _model; }
			set { _model = value; }
		}

		public override IValidatable Validatable {
			get {
				// The bound model itself is validated; before the first bind this is null.
				return Model;
			}
		}
	
		private ValidationProfile _profile;
		public override ValidationProfile Profile {
			get { return _profile; }
			set { _profile = value; }
		}
	
		public UserControlNrkiJinyVykonType() {
			InitializeComponent();
		}
	
		public override void Bind(IValidatable model) {
			// The cast throws InvalidCastException if the model is of another type.
			BindExact((nrkiJinyVykonType)model);
		}
	
		public void BindExact(nrkiJinyVykonType model) {
			// Rebinding the same model returns early; the handlers of the previous bind are
			// removed before a new set is added.
			if (Model == model) return;
			if (Model != null) Model.PropertyChanged -= modelPropertyChanged;
			linkLabelKod_vykonu_RefResolver.Click -= kodVykonuRefResolverClick;
			comboBoxTypedKod_vykonu.TextChanged -= kodVykonuChanged;
			comboBoxTypedKod_vykonu.SelectedValueChanged -= kodVykonuChanged;
			Model = model;
	
			kodVykonuRefResolverClick = delegate(object o, EventArgs e) {
				// Without a resolved code-list entry the "Zobrazit" link does nothing.
				if (Model.kod_vykonu_RefResolver == null) return;
				var value = new Dasta4.UserControlCiselnikVetaType { Profile = Profile, Ctx = Ctx };
				value.BindExact(Model.kod_vykonu_RefResolver);
				var dlg = new FormDialog(value) { Text = "K\u00F3d jin\u00E9ho v\u00FDkonu dle \u010D\u00EDseln\u00EDku TypJinyVykon" };
				dlg.ShowDialog();
			};
			linkLabelKod_vykonu_RefResolver.Click += kodVykonuRefResolverClick;
	
			SetValidationResult(Model.ValidateKod_vykonu, labelKod_vykonuError);
	
			// Each value-set item becomes a TextValue, with kod as the Value and popis as the
			// Text, matching the ValueMember and DisplayMember set in InitializeComponent.
			comboBoxTypedKod_vykonu.DataSource = Model.kod_vykonu_ValueSet.Select(o => new TextValue { Value = o.kod, Text = o.popis }).ToArray();
			// The value is set before the change handlers are attached, so loading the model does
			// not write it back or revalidate.
			comboBoxTypedKod_vykonu.SetValue(Model.kod_vykonu);
			kodVykonuChanged = delegate(object o, EventArgs e) { ComboBoxTypedKod_vykonuChanged(); };
			// Both events call the same handler, so one user edit may write and validate the model
			// twice.
			comboBoxTypedKod_vykonu.TextChanged += kodVykonuChanged;
			comboBoxTypedKod_vykonu.SelectedValueChanged += kodVykonuChanged;
			// Changes made elsewhere, such as the "Vybrat" selector, reach the combo and error
			// label only through this handler.
			modelPropertyChanged = delegate(object o, PropertyChangedEventArgs e) {
				if (e.PropertyName == "kod_vykonu") {
					comboBoxTypedKod_vykonu.Value = Model.kod_vykonu;
					SetValidationResult(Model.ValidateKod_vykonu, labelKod_vykonuError);
				}
			};
			model.PropertyChanged += modelPropertyChanged;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
	
		// CS: on event for typed textual combo
			public void ComboBoxTypedKod_vykonuChanged() {
				// An empty combo value is stored as null, so clearing the selection unsets the
				// code instead of keeping an empty string.
				Model.kod_vykonu = comboBoxTypedKod_vykonu.Value == "" ? null : comboBoxTypedKod_vykonu.Value;
				SetValidationResult(Model.ValidateKod_vykonu, labelKod_vykonuError);
			}
	
		/// <summary>
		/// The five child controls sit in one row at y=5, at x 5, 156, 457, 503 and 549, in a
		/// 700x31 client area. "Vybrat" writes only the first selected code to Model, and the
		/// model's PropertyChanged handler then updates the combo and the error label.
		/// </summary>
		public void InitializeComponent() {
			this.label_comboBoxTypedKod_vykonu = new System.Windows.Forms.Label();
			this.comboBoxTypedKod_vykonu = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelKod_vykonu_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelKod_vykonu_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelKod_vykonuError = new System.Windows.Forms.Label();

			this.SuspendLayout();

			this.Controls.Add(this.label_comboBoxTypedKod_vykonu);
			this.Controls.Add(this.comboBoxTypedKod_vykonu);
			this.Controls.Add(this.linkLabelKod_vykonu_RefResolver);
			this.Controls.Add(this.linkLabelKod_vykonu_RefResolver2);
			this.Controls.Add(this.labelKod_vykonuError);

			this.label_comboBoxTypedKod_vykonu.Name = "label_comboBoxTypedKod_vykonu";
			this.label_comboBoxTypedKod_vykonu.Location = new System.Drawing.Point( 5, 5);
			this.label_comboBoxTypedKod_vykonu.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedKod_vykonu.Text = "K\u00F3d jin\u00E9ho v\u00FDkonu dle \u010D\u00EDseln\u00EDku TypJinyVykon";
			this.label_comboBoxTypedKod_vykonu.AutoEllipsis = true;
			this.label_comboBoxTypedKod_vykonu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedKod_vykonu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedKod_vykonu.Name = "comboBoxTypedKod_vykonu";
			this.comboBoxTypedKod_vykonu.Location = new System.Drawing.Point( 156, 5);
			this.comboBoxTypedKod_vykonu.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedKod_vykonu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedKod_vykonu.DisplayMember = "Text";
			this.comboBoxTypedKod_vykonu.ValueMember = "Value";
			this.comboBoxTypedKod_vykonu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedKod_vykonu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.linkLabelKod_vykonu_RefResolver.Name = "linkLabelKod_vykonu_RefResolver";
			this.linkLabelKod_vykonu_RefResolver.Location = new System.Drawing.Point(457, 5);
			this.linkLabelKod_vykonu_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKod_vykonu_RefResolver.Text = "Zobrazit";
			this.linkLabelKod_vykonu_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKod_vykonu_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.linkLabelKod_vykonu_RefResolver2.Name = "linkLabelKod_vykonu_RefResolver2";
			this.linkLabelKod_vykonu_RefResolver2.Location = new System.Drawing.Point(503, 5);
			this.linkLabelKod_vykonu_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKod_vykonu_RefResolver2.Text = "Vybrat";
			this.linkLabelKod_vykonu_RefResolver2.Click += delegate(object o, EventArgs e) {
				var ret = FormItemSelector.SelectItems(Model.kod_vykonu_ValueSet, "kod_vykonu");
				if (ret != null && ret.Any())
					Model.kod_vykonu = ret.Select(x => x.kod).First();
			};
			this.linkLabelKod_vykonu_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKod_vykonu_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.labelKod_vykonuError.Name = "labelKod_vykonuError";
			this.labelKod_vykonuError.Location = new System.Drawing.Point( 549, 5);
			this.labelKod_vykonuError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_vykonuError.AutoEllipsis = true;
			this.labelKod_vykonuError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_vykonuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_vykonuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 31);
			this.Name = "userControlNrkiJinyVykonType";
			this.Text = "userControlNrkiJinyVykonType";
			this.ResumeLayout(false);
		}
	
		public override string ToString() {
			// Concatenating with "" turns a null control into an empty string instead of throwing.
			var s = new[] { "" + components, "" + label_comboBoxTypedKod_vykonu, "" + comboBoxTypedKod_vykonu, "" + linkLabelKod_vykonu_RefResolver, "" + linkLabelKod_vykonu_RefResolver2, "" + labelKod_vykonuError };
			// Empty parts are dropped, so null controls leave no blank entries between the commas.
			return LinqUtil.Join(s.Where(o => o != ""), ", ");
		}
	
	}

}
