/*
 * Binds a tps_vType model to the designer-built rows and keeps the two in step. BindExact stores
 * the model and fills the date picker, link labels and idtps text box. It then attaches handlers:
 * link clicks open nested editors in a FormDialog, a checkbox adds or removes the optional
 * z_pracoviste, text edits write idtps back, and model PropertyChanged events refresh the
 * controls. Layout runs last, after every row is filled.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlTps_vType : UserControlBaseWithCtx<Ctx>
	{
		#region Model

		private urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_vType _model;
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_vType Model
		{
			get { return _model; }
			set { _model = value; }
		}

		#endregion

		#region implement UserControlBaseProfile

		/// <summary>
		/// Validation runs against whatever model is currently bound.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }

		private obvaRel.Xsd.ValidationProfile _profile;
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get { return _profile; }
			set { _profile = value; }
		}

		#endregion

		public UserControlTps_vType()
		{
			InitializeComponent();
		}

		#region untyped wrappers: implement UserControlBaseProfile

		/// <summary>
		/// untyped wrapper
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_vType)model);
		}

		#endregion
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_vType model)
		{
			// Binding the same instance again returns early, so its handlers are not attached a
			// second time.
			if (Model == model) return;
			Model = model;
			// The handler reads Model when clicked, so it opens the currently bound child; a null
			// child opens nothing.
			linkLabelExZ_pracoviste.Click += (o, e) => {
				if (Model.z_pracoviste == null) return;
				var ud = new UserControlPracovisteType() { Profile = Profile, Ctx = Ctx }; ud.BindExact(Model.z_pracoviste);
				var fd = new FormDialog(ud) { Text = "z_pracoviste" }; fd.ShowDialog();
			};
			linkLabelExP_pracoviste.Click += (o, e) => {
				if (Model.p_pracoviste == null) return;
				var ud = new UserControlPracovisteType() { Profile = Profile, Ctx = Ctx }; ud.BindExact(Model.p_pracoviste);
				var fd = new FormDialog(ud) { Text = "p_pracoviste" }; fd.ShowDialog();
			};
			linkLabelExTp_v.Click += (o, e) => {
				if (Model.tp_v == null) return;
				var ud = new UserControlTp_vType() { Profile = Profile, Ctx = Ctx }; ud.BindExact(Model.tp_v);
				var fd = new FormDialog(ud) { Text = "tp_v" }; fd.ShowDialog();
			};
			dateTimePickerWithPrecisionDat_vraceni.BindExact(Model.dat_vraceni);
			if (Model.z_pracoviste != null) linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
			// This is set before the CheckedChanged handler below exists, so the initial state
			// does not create or clear z_pracoviste.
			linkLabelExZ_pracoviste.Visible = checkBox_linkLabelExZ_pracoviste.Checked = Model.z_pracoviste != null;
			checkBox_linkLabelExZ_pracoviste.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExZ_pracoviste.Checked) {
					linkLabelExZ_pracoviste.Visible = true;
					// Re-checking reuses the object the link still holds from before unchecking,
					// else a new empty pracovisteType, so toggling off and on keeps earlier data.
					if (Model.z_pracoviste == null) Model.z_pracoviste = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType)linkLabelExZ_pracoviste.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType();
					linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
				} else {
					// Only the model reference is cleared; the link keeps its old object for a
					// later re-check.
					Model.z_pracoviste = null;
					linkLabelExZ_pracoviste.Visible = false;
				}
			};
			linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			linkLabelExTp_v.BindExact(Model.tp_v);
			SetValidationResult(Model.ValidateIdtps, labelIdtpsError); textBoxIdtps.Text = Model.idtps;
			textBoxIdtps.TextChanged += (o, e) => TextBoxIdtpsChanged();
			// KeyUp and TextChanged share one update path.
			textBoxIdtps.KeyUp += (o, e) => TextBoxIdtpsChanged();
			((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
				if (e.PropertyName == "z_pracoviste") {
					// Setting Checked fires the CheckedChanged handler, which updates the link's
					// visibility.
					checkBox_linkLabelExZ_pracoviste.Checked = Model.z_pracoviste != null; if (Model.z_pracoviste != null) linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
				} else if (e.PropertyName == "idtps") {
					textBoxIdtps.Text = Model.idtps; SetValidationResult(Model.ValidateIdtps, labelIdtpsError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxIdtpsChanged()
		{
			// Clearing the box stores null, not an empty string.
			Model.idtps = textBoxIdtps.Text == "" ? null : textBoxIdtps.Text;
			SetValidationResult(Model.ValidateIdtps, labelIdtpsError);
		}

		/// <summary>
		/// A null components renders as "" and is filtered out before the parts are joined with ",
		/// ".
		/// </summary>
		public override string ToString() { return obvaRel.Util.LinqUtil.Join(new[] { components + "", label_dateTimePickerWithPrecisionDat_vraceni + "", dateTimePickerWithPrecisionDat_vraceni + "", labelDat_vraceniError + "", checkBox_linkLabelExZ_pracoviste + "", linkLabelExZ_pracoviste + "", labelZ_pracovisteError + "", label_linkLabelExP_pracoviste + "", linkLabelExP_pracoviste + "", labelP_pracovisteError + "", label_linkLabelExTp_v + "", linkLabelExTp_v + "", labelTp_vError + "", label_textBoxIdtps + "", textBoxIdtps + "", labelIdtpsError + "" }.Where(o => o != ""), ", "); }
	}
}
