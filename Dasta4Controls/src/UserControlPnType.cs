/*
 * Lets the user edit a pnType model: a nested choice control, an optional AnyType block opened in
 * a dialog, and an optional dat_ab date-time. BindExact copies model values into the controls and
 * attaches handlers that write control changes back to the model. It also listens to the model's
 * PropertyChanged to push outside changes back into the controls. For each optional field, a
 * checkbox decides whether the value exists: unchecking sets it to null and hides its editor.
 */
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar;


namespace Dasta4 {
	public partial class UserControlPnType : UserControlBaseWithCtx<Ctx> {
		
	
		public pnType Model { get; set; }
		public override IValidatable Validatable => Model;
		public override ValidationProfile Profile { get; set; } = null;
		private bool linkLabelExPnAnyClickBound;
		public UserControlPnType() {
			InitializeComponent();
		}
		public override void Bind(IValidatable model) {
			BindExact((pnType) model);
		}
		public void BindExact(pnType model) {
			// Binding the same model twice is skipped; every other bind adds handlers again
			// without removing the old ones, except the link label click handler, attached once.
			if (ReferenceEquals(Model, model)) return;
			Model = model;
			#region linkLabelPnAny
			if (!linkLabelExPnAnyClickBound) {
			linkLabelExPnAnyClickBound = true;
			// The click does nothing while pnAny is null; otherwise it opens a modal dialog whose
			// UserControlAnyType shares this control's Profile and Ctx and edits the same pnAny
			// object.
			this.linkLabelExPnAny.Click += (o, e) => {
				if (ReferenceEquals(Model.pnAny, null)) return;
				var ctl = new UserControlAnyType{ Profile = Profile, Ctx = this.Ctx } ;
				ctl.BindExact(Model.pnAny);
				var dlg = new FormDialog(ctl){ Text="firemní blok" };
				dlg.ShowDialog();
			};
			}
			#endregion linkLabelExPnAny
			#region userControl_choice_0
			userControl_choice_0.BindExact(Model._choice_0);
			#endregion userControl_choice_0
			#region linkLabelExPnAny
			if (!ReferenceEquals(Model.pnAny, null)) {
				linkLabelExPnAny.BindExact(Model.pnAny);
			}
			// The checkbox and the link visibility both follow whether pnAny exists.
			linkLabelExPnAny.Visible = 
			checkBox_linkLabelExPnAny.Checked = !ReferenceEquals(Model.pnAny, null);
			checkBox_linkLabelExPnAny.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExPnAny.Checked) {
					linkLabelExPnAny.Visible = true;
					// On re-checking, the value comes from linkLabelExPnAny.Model, cast to
					// AnyType, and an empty AnyType is created only when that is null.
					if (ReferenceEquals(Model.pnAny, null)) Model.pnAny = (AnyType) linkLabelExPnAny.Model ?? new AnyType();
					linkLabelExPnAny.BindExact(Model.pnAny);
				} else {
					Model.pnAny = null;
					linkLabelExPnAny.Visible = false;
				}
			};
			#endregion linkLabelExPnAny
			
			// The error label is filled before the picker handler is attached, so it shows the
			// bound value's state at once.
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
			if (Model.dat_ab.HasValue) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
			checkBox_nullableDateTimePickerExDat_ab.Checked =
			nullableDateTimePickerExDat_ab.Visible = Model.dat_ab.HasValue;
			nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
			checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (o, e) => {
				labelDat_abError.Visible =
				nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
				if (checkBox_nullableDateTimePickerExDat_ab.Checked) {
					Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
					nullableDateTimePickerExDat_ab.Select();
				} else Model.dat_ab = null;
			};
			checkBox_nullableDateTimePickerExDat_ab.Checked =
			nullableDateTimePickerExDat_ab.Visible = Model.dat_ab.HasValue;
			// Setting Checked or the picker Value here can raise the control handlers above, which
			// write back into the same model.
			model.PropertyChanged += (o, e) => {
				if (e.PropertyName == "pnAny") {
					checkBox_linkLabelExPnAny.Checked = !ReferenceEquals(Model.pnAny, null);
					if (!ReferenceEquals(Model.pnAny, null)) 
					linkLabelExPnAny.BindExact(Model.pnAny);
				} else 
				if (e.PropertyName == "dat_ab") {
					// dat_ab may be null here, which the nullable picker accepts.
					nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
					SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// Clearing the picker gives a null value, which unchecks the checkbox; its handler then
		/// hides the picker and the error label.
		/// </summary>
		public void NullableDateTimePickerExDat_abChanged() {
			Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
			checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
		}
		
	}
}

/* vim: set ts=4 noet : */
