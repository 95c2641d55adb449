/*
 * Edits a dgType record: a link opens its dgz list in a grid dialog with add, edit and delete, a
 * checkbox switches the optional dgAny block on and off, and an optional dat_ab date is kept in
 * step with the model in both directions. BindExact wires everything for one model instance. The
 * handlers read Model when they fire, not when they are attached. The model's PropertyChanged
 * pushes dgAny and dat_ab changes made elsewhere back into the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

using run = System.Threading.Tasks.Task;
using ret = System.Threading.Tasks.Task<bool?>;
using val = System.Threading.Tasks.Task<bool>;
using get = System.Threading.Tasks.Task<object>;
using set = System.Threading.Tasks.Task<object>;
namespace Dasta4
{
	public partial class UserControlDgType : UserControlBaseWithCtx<Ctx>
	{
		#region ECH dgzAsync
		public static Func<dgType, dgzType, val> dgzRemove { get; set; }
		#endregion ECH dgzAsync{{5}}
		#region ECH dgzAdd
		public static Action<dgType> dgzAdd { get; set; }
		#endregion ECH dgzAdd{{5}}
		#region ECH Model
		public dgType Model { get; set; }
		public override IValidatable Validatable { get { return Model; } }
		#endregion ECH Model{{5}}
		#region ECH Profile
		public override ValidationProfile Profile { get; set; }
		#endregion ECH Profile{{5}}
		#region ECH ctor
		public UserControlDgType() {
			InitializeComponent();
		}
		#endregion ECH ctor{{5}}
		/// <summary>
		/// Only a dgType is accepted; any other model type throws InvalidCastException on this
		/// cast.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((dgType)model);
		}
		public void BindExact(dgType model) {
			// Binding the same instance again returns here, before any handler is attached.
			if (Model == model) return;
			Model = model;
			#region ECH linkLabelEx
			// On each click the grid is moved into a new UserControlDataGridView shown in a modal
			// dialog. The double-click handler is added for the dialog's lifetime only and removed
			// once ShowDialog returns.
			linkLabelEx.Click += (o2, e2) => {
				var udg = new UserControlDataGridView() {
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
				Action edit = () => {
					// Editing works on the first selected row only, and nothing happens without a
					// selection. The row's DataBoundItem is the dgzType itself, so the dialog
					// edits the list item in place.
					if (dataGridViewExDgz.SelectedRows.Count > 0) {
						var ob = (dgzType)dataGridViewExDgz.SelectedRows[0].DataBoundItem;
						var uc = new UserControlDgzType() {
							Profile = Profile,
							Ctx = Ctx,
						};
						uc.BindExact(ob);
						FormDialog dialog = new FormDialog(uc) {Text = "diagnózy"};
						dialog.ShowDialog();
					}
				};
				EventHandler dblClick = (o, e) => edit();
				dataGridViewExDgz.DoubleClick += dblClick;
				udg.ButtonEdit.Click += (o, e) => edit();
				// The new dgzType gets Model as its parent before editing. It is added to
				// Model.dgz only when the dialog returns OK, so cancelling discards it.
				udg.ButtonAdd.Click += (o, e) => {
					var ob = new dgzType() {
						__Parent = Model,
					};
					var uc = new UserControlDgzType() {
						Profile = Profile,
						Ctx = Ctx,
					};
					uc.BindExact(ob);
					FormDialog add = new FormDialog(uc) {Text = "diagnózy"};
					if(add.ShowDialog() == DialogResult.OK) Model.dgz.Add(uc.Model);
				};
				udg.ButtonDelete.Click += (o, e) => {
					foreach (DataGridViewRow row in dataGridViewExDgz.SelectedRows) {
						dataGridViewExDgz.Rows.Remove(row);
					}
				};
				dataGridViewExDgz.Dock = DockStyle.Fill;
				udg.PanelDgv.Controls.Add(dataGridViewExDgz);
				var dialog2 = new FormDialog(udg) {Text = "diagnózy"};
				dialog2.ShowDialog();
				dataGridViewExDgz.DoubleClick -= dblClick;
			};
			#endregion linkLabelEx{{7}}
			linkLabelExDgAny.Click += (o, e) => {
				// No dialog opens while the optional block is absent.
				if (Model.dgAny == null) return;
				var uc = new UserControlAnyType() {
					Profile = Profile,
					Ctx = Ctx,
				};
				uc.BindExact(Model.dgAny);
				FormDialog dialog = new FormDialog(uc) {Text = "firemní blok"};
				dialog.ShowDialog();
			};
			#region ECH dataGridViewExDgz
			dataGridViewExDgz.DataSource = Model.dgz;
			#endregion dataGridViewExDgz{{6}}
			if(Model.dgAny != null) {
				#region ECH linkLabelEx
				linkLabelExDgAny.BindExact(Model.dgAny);
				#endregion linkLabelEx{{9}}
			}
			// Visibility and Checked are set before the CheckedChanged handler is attached, so
			// loading writes nothing into the model.
			linkLabelExDgAny.Visible = checkBox_linkLabelExDgAny.Checked = Model.dgAny != null;
			checkBox_linkLabelExDgAny.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExDgAny.Checked) {
					linkLabelExDgAny.Visible = true;
					// Switching on reuses the AnyType the link still holds from an earlier
					// switch-off, so the previous block comes back. Only when the link holds none
					// is a new AnyType created.
					if (Model.dgAny == null) Model.dgAny = (AnyType)linkLabelExDgAny.Model ?? new AnyType();
					linkLabelExDgAny.BindExact(Model.dgAny);
				} else {
					Model.dgAny = null;
					linkLabelExDgAny.Visible = false;
				}
			};
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
			// While the model date is null the picker keeps its own value, which is what switching
			// on later copies into the model.
			if(Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
			checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;
			nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
			checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (o, e) => {
				labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
				if (checkBox_nullableDateTimePickerExDat_ab.Checked) {
					Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
					nullableDateTimePickerExDat_ab.Select();
				} else Model.dat_ab = null;
			};
			nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			#region ECH linkLabelEx
			// Example: three items give the caption "dgz (3)", and an empty list gives just "dgz".
			// ListChanged keeps the caption current after adds and removes.
			linkLabelEx.Text = "dgz" + (Model.dgz.Any() ? " (" + Model.dgz.Count() + ")" : "");
			Model.dgz.ListChanged += (o, e) => linkLabelEx.Text = "dgz" + (Model.dgz.Any() ? " (" + Model.dgz.Count() + ")" : "");
			#region ECH init
			#endregion init{{3}}
			#endregion linkLabelEx{{7}}
			#region ECH dataGridViewExDgz
			#region ECH init
			#endregion init{{3}}
			#endregion dataGridViewExDgz{{6}}
			#region ECH linkLabelExDgAny
			#region ECH init
			#endregion init{{3}}
			#endregion linkLabelExDgAny{{9}}
			#region ECH checkBox_linkLabelExDgAny
			#region ECH init
			#endregion init{{3}}
			#endregion checkBox_linkLabelExDgAny{{12}}
			#region ECH labelDgAnyError
			#region ECH init
			#endregion init{{3}}
			#endregion labelDgAnyError{{8}}
			#region ECH nullableDateTimePickerExDat_ab
			#region ECH init
			#endregion init{{3}}
			#endregion nullableDateTimePickerExDat_ab{{11}}
			#region ECH checkBox_nullableDateTimePickerExDat_ab
			#region ECH init
			#endregion init{{3}}
			#endregion checkBox_nullableDateTimePickerExDat_ab{{12}}
			#region ECH labelDat_abError
			#region ECH init
			#endregion init{{3}}
			#endregion labelDat_abError{{5}}
			#region ECH model
			// Changes made to the model elsewhere flow back here. A dgAny change sets the
			// checkbox, which runs its own handler, and rebinds the link. A dat_ab change
			// refreshes the picker and the error label.
			model.PropertyChanged += (o, e) => {
				if(e.PropertyName == "dgAny") {
					checkBox_linkLabelExDgAny.Checked = Model.dgAny != null;
					if (Model.dgAny != null) linkLabelExDgAny.BindExact(Model.dgAny);
				} else if(e.PropertyName == "dat_ab") {
					nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
					SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
				}
			};
			#endregion model{{5}}
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		#region ECH dat_ab
		/// <summary>
		/// Runs on every picker ValueChanged. A cleared picker gives null, which unchecks the
		/// checkbox; that handler then stores null again and hides the picker.
		/// </summary>
		public void NullableDateTimePickerExDat_abChanged() {
			Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
			checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
		}
		#endregion dat_ab{{10}}
	}
}
