/*
 * Edits a record in which one of twelve alternative members, vrn through vrc, is meant to be set,
 * showing each alternative as a row of radio button, link and red error label built by
 * InitializeComponent. BindExact stores the record in Model, binds every link to its member or to
 * a fresh empty instance, and checks each radio according to whether its member is non-null.
 * Checking a radio puts the link's instance into the record and clears the other eleven members,
 * while unchecking clears only its own member. Clicking a link opens a modal dialog holding the
 * matching editor control, bound to that member and given this control's Profile and Ctx. Every
 * handler reads this.Model when it fires, so it acts on the record bound last.
 */
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 
{
	public partial class UserControl_choice_013 : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Backing field for Model. It starts null, so a first BindExact(null) matches it in the
		/// reference check and returns at once.
		/// </summary>
		urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0 _Model;
		/// <summary>
		/// Setting Model directly only swaps the stored record. Only BindExact brings the radio
		/// buttons and links in line with a record.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0 Model
		{
			get { return _Model; }
			set { _Model = value; }
		}
		/// <summary>
		/// Hands the bound record to the base class as the IValidatable for this panel. It is null
		/// until a record is bound.
		/// </summary>
		public override IValidatable Validatable { get { return this.Model; } }

		/// <summary>
		/// Becomes true on the first BindExact that gets past the reference check and then stays
		/// true. This limits the twelve link Click handlers to one set per control instance.
		/// </summary>
		bool _linksWired;
		ValidationProfile _Profile;
		/// <summary>
		/// Each link Click handler reads this when it fires and copies it into the editor it opens.
		/// A Profile set after binding therefore still reaches dialogs opened later.
		/// </summary>
		public override ValidationProfile Profile 				{ get { return _Profile; } 				set { _Profile = value; } }
		public UserControl_choice_013()
		{
			// Creates the twelve rows and adds them to Controls. Bindings and handlers come only
			// from BindExact, so before the first bind the radios are unchecked and clicking a
			// link does nothing.
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// Casts to the exact choice type before delegating. An argument of any other
			// IValidatable type throws InvalidCastException, while null passes the cast and goes
			// on to BindExact.
			this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0)model);
		}

		/// <summary>
		/// Binds this panel to one choice record and wires every control to it. Handlers are
		/// attached here rather than in the constructor, so each call with a new record adds the
		/// radio button handlers again; the link handlers are attached on the first call only.
		/// The record is reached through this.Model when an event fires, so the handlers act
		/// on whichever record is bound at that moment.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0 model)
		{
			// Reference check: binding the record already shown does nothing, so no handler is
			// attached again and no relayout runs. A null argument after a record has been bound
			// gets past this check, and the first member read below then throws
			// NullReferenceException.
			if (this.Model == model) return;
			// Model is assigned before any control is touched. Setting Checked further down can
			// raise CheckedChanged handlers left by an earlier call, and because those read
			// this.Model they see the new record.
			this.Model = model;

			if (!this._linksWired) {
			this._linksWired = true;
			// When the record has no value for this kind, the handler returns without opening a
			// dialog. Otherwise it builds the matching editor, sets Profile and Ctx before calling
			// its BindExact, wraps it in a FormDialog titled with the member name and shows it.
			// The editor is bound to the record's own member object, not to a copy.
			this.linkLabelExVrn.Click += (o,e) => {
				if (this.Model.vrn == null)
					return;
				var c = new UserControlVrnType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrn);
				var f = new FormDialog(c) { Text = "vrn" };
				// ShowDialog blocks until the dialog is closed. Its result is not read, so every
				// way of closing the dialog ends the handler the same way.
				f.ShowDialog();
			};
			// Same steps as the vrn handler, using vrfType's editor UserControlVrfType and the
			// title "vrf".
			this.linkLabelExVrf.Click += (o,e) => {
				if (this.Model.vrf == null)
					return;
				var c = new UserControlVrfType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrf);
				var f = new FormDialog(c) { Text = "vrf" };
				f.ShowDialog();
			};
			this.linkLabelExVrs.Click += (o,e) => {
				if (this.Model.vrs == null)
					return;
				var c = new UserControlVrsType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrs);
				var f = new FormDialog(c) { Text = "vrs" };
				f.ShowDialog();
			};
			this.linkLabelExVrx.Click += (o,e) => {
				if (this.Model.vrx == null)
					return;
				var c = new UserControlVrxType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrx);
				var f = new FormDialog(c) { Text = "vrx" };
				f.ShowDialog();
			};
			this.linkLabelExVrk.Click += (o,e) => {
				if (this.Model.vrk == null)
					return;
				var c = new UserControlVrkType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrk);
				var f = new FormDialog(c) { Text = "vrk" };
				f.ShowDialog();
			};
			this.linkLabelExVrb.Click += (o,e) => {
				if (this.Model.vrb == null)
					return;
				var c = new UserControlVrbType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrb);
				var f = new FormDialog(c) { Text = "vrb" };
				f.ShowDialog();
			};
			// The vrr handler follows the same pattern. Only the member read, the editor class and
			// the dialog title change from one handler to the next.
			this.linkLabelExVrr.Click += (o,e) => {
				if (this.Model.vrr == null)
					return;
				var c = new UserControlVrrType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrr);
				var f = new FormDialog(c) { Text = "vrr" };
				f.ShowDialog();
			};
			this.linkLabelExVrd.Click += (o,e) => {
				if (this.Model.vrd == null)
					return;
				var c = new UserControlVrdType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrd);
				var f = new FormDialog(c) { Text = "vrd" };
				f.ShowDialog();
			};
			this.linkLabelExVrp.Click += (o,e) => {
				if (this.Model.vrp == null)
					return;
				var c = new UserControlVrpType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrp);
				var f = new FormDialog(c) { Text = "vrp" };
				f.ShowDialog();
			};
			this.linkLabelExVro.Click += (o,e) => {
				if (this.Model.vro == null)
					return;
				var c = new UserControlVroType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vro);
				var f = new FormDialog(c) { Text = "vro" };
				f.ShowDialog();
			};
			this.linkLabelExVrz.Click += (o,e) => {
				if (this.Model.vrz == null)
					return;
				var c = new UserControlVrzType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrz);
				var f = new FormDialog(c) { Text = "vrz" };
				f.ShowDialog();
			};
			// Last of the twelve Click handlers. A new alternative needs a handler here, a row in
			// InitializeComponent, a bind-and-handler block below and a named CheckedChanged
			// method, and it must be added to the lists in every named method.
			this.linkLabelExVrc.Click += (o,e) => {
				if (this.Model.vrc == null)
					return;
				var c = new UserControlVrcType() { Profile = this.Profile, Ctx = this.Ctx };
				c.BindExact(this.Model.vrc);
				var f = new FormDialog(c) { Text = "vrc" };
				f.ShowDialog();
			};
			}
			// Binds the link to the record's instance when the record already holds this kind. For
			// an empty kind, the link is bound to a new empty value.
			if (this.Model.vrn != null) { this.linkLabelExVrn.BindExact(this.Model.vrn); } else { this.linkLabelExVrn.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType()); }
			// The assignments chain from right to left. Checked becomes true when the record holds
			// vrn, and the link's Visible copies that value. For a record with only vrk set, this
			// row ends unchecked with its link hidden, and the vrk row ends checked with its link
			// shown.
			this.linkLabelExVrn.Visible = radioButton_linkLabelExVrn.Checked = this.Model.vrn != null;
			// Inline handler for this row, added by every BindExact that gets past the reference
			// check. When the radio is checked it shows the link and, if the record lacks vrn,
			// fills the member, then rebinds the link to it. When the radio is unchecked it clears
			// the member and hides the link.
			this.radioButton_linkLabelExVrn.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrn.Checked) {
					this.linkLabelExVrn.Visible = true;
					// The link keeps its binding after an uncheck, so checking vrn again restores
					// the instance it last held rather than an empty one. Example: the record has
					// vrn set and the user checks vrf, which sets vrn to null. If the user then
					// checks vrn again, Model.vrn gets back the earlier object from
					// linkLabelExVrn.Model. The new vrnType is used only when the link reports no
					// model.
					if (this.Model.vrn == null) this.Model.vrn = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType)this.linkLabelExVrn.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType();
					this.linkLabelExVrn.BindExact(this.Model.vrn);
				} else {
					// Only the record member is cleared here. linkLabelExVrn stays bound to the
					// old instance, and the check branch above depends on that.
					this.Model.vrn = null;
					this.linkLabelExVrn.Visible = false;
				}
			};
			// Rows vrf through vrc repeat the vrn steps, each with its own member, type, radio
			// button and link.
			if (this.Model.vrf != null) { this.linkLabelExVrf.BindExact(this.Model.vrf); } else { this.linkLabelExVrf.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType()); }
			this.linkLabelExVrf.Visible = radioButton_linkLabelExVrf.Checked = this.Model.vrf != null;
			this.radioButton_linkLabelExVrf.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrf.Checked) {
					this.linkLabelExVrf.Visible = true;
					if (this.Model.vrf == null) this.Model.vrf = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType)this.linkLabelExVrf.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType();
					this.linkLabelExVrf.BindExact(this.Model.vrf);
				} else {
					this.Model.vrf = null;
					this.linkLabelExVrf.Visible = false;
				}
			};
			if (this.Model.vrs != null) { this.linkLabelExVrs.BindExact(this.Model.vrs); } else { this.linkLabelExVrs.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrsType()); }
			this.linkLabelExVrs.Visible = radioButton_linkLabelExVrs.Checked = this.Model.vrs != null;
			this.radioButton_linkLabelExVrs.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrs.Checked) {
					this.linkLabelExVrs.Visible = true;
					if (this.Model.vrs == null) this.Model.vrs = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrsType)this.linkLabelExVrs.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrsType();
					this.linkLabelExVrs.BindExact(this.Model.vrs);
				} else {
					this.Model.vrs = null;
					this.linkLabelExVrs.Visible = false;
				}
			};
			// vrx row: its initial state comes only from whether Model.vrx is non-null, regardless
			// of which other members the record holds.
			if (this.Model.vrx != null) { this.linkLabelExVrx.BindExact(this.Model.vrx); } else { this.linkLabelExVrx.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType()); }
			this.linkLabelExVrx.Visible = radioButton_linkLabelExVrx.Checked = this.Model.vrx != null;
			this.radioButton_linkLabelExVrx.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrx.Checked) {
					this.linkLabelExVrx.Visible = true;
					if (this.Model.vrx == null) this.Model.vrx = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType)this.linkLabelExVrx.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType();
					this.linkLabelExVrx.BindExact(this.Model.vrx);
				} else {
					this.Model.vrx = null;
					this.linkLabelExVrx.Visible = false;
				}
			};
			if (this.Model.vrk != null) { this.linkLabelExVrk.BindExact(this.Model.vrk); } else { this.linkLabelExVrk.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType()); }
			this.linkLabelExVrk.Visible = radioButton_linkLabelExVrk.Checked = this.Model.vrk != null;
			this.radioButton_linkLabelExVrk.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrk.Checked) {
					this.linkLabelExVrk.Visible = true;
					if (this.Model.vrk == null) this.Model.vrk = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType)this.linkLabelExVrk.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType();
					this.linkLabelExVrk.BindExact(this.Model.vrk);
				} else {
					this.Model.vrk = null;
					this.linkLabelExVrk.Visible = false;
				}
			};
			if (this.Model.vrb != null) { this.linkLabelExVrb.BindExact(this.Model.vrb); } else { this.linkLabelExVrb.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrbType()); }
			this.linkLabelExVrb.Visible = radioButton_linkLabelExVrb.Checked = this.Model.vrb != null;
			this.radioButton_linkLabelExVrb.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrb.Checked) {
					this.linkLabelExVrb.Visible = true;
					if (this.Model.vrb == null) this.Model.vrb = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrbType)this.linkLabelExVrb.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrbType();
					this.linkLabelExVrb.BindExact(this.Model.vrb);
				} else {
					this.Model.vrb = null;
					this.linkLabelExVrb.Visible = false;
				}
			};
			// vrr row. A later BindExact with another record rebinds this link to that record's
			// vrr, or to a new empty vrrType, so instances are never carried across records.
			if (this.Model.vrr != null) { this.linkLabelExVrr.BindExact(this.Model.vrr); } else { this.linkLabelExVrr.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrrType()); }
			this.linkLabelExVrr.Visible = radioButton_linkLabelExVrr.Checked = this.Model.vrr != null;
			this.radioButton_linkLabelExVrr.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrr.Checked) {
					this.linkLabelExVrr.Visible = true;
					if (this.Model.vrr == null) this.Model.vrr = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrrType)this.linkLabelExVrr.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrrType();
					this.linkLabelExVrr.BindExact(this.Model.vrr);
				} else {
					this.Model.vrr = null;
					this.linkLabelExVrr.Visible = false;
				}
			};
			if (this.Model.vrd != null) { this.linkLabelExVrd.BindExact(this.Model.vrd); } else { this.linkLabelExVrd.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType()); }
			this.linkLabelExVrd.Visible = radioButton_linkLabelExVrd.Checked = this.Model.vrd != null;
			this.radioButton_linkLabelExVrd.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrd.Checked) {
					this.linkLabelExVrd.Visible = true;
					if (this.Model.vrd == null) this.Model.vrd = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType)this.linkLabelExVrd.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType();
					this.linkLabelExVrd.BindExact(this.Model.vrd);
				} else {
					this.Model.vrd = null;
					this.linkLabelExVrd.Visible = false;
				}
			};
			if (this.Model.vrp != null) { this.linkLabelExVrp.BindExact(this.Model.vrp); } else { this.linkLabelExVrp.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType()); }
			this.linkLabelExVrp.Visible = radioButton_linkLabelExVrp.Checked = this.Model.vrp != null;
			this.radioButton_linkLabelExVrp.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrp.Checked) {
					this.linkLabelExVrp.Visible = true;
					if (this.Model.vrp == null) this.Model.vrp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType)this.linkLabelExVrp.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType();
					this.linkLabelExVrp.BindExact(this.Model.vrp);
				} else {
					this.Model.vrp = null;
					this.linkLabelExVrp.Visible = false;
				}
			};
			// vro row, following the same bind, show and fill pattern.
			if (this.Model.vro != null) { this.linkLabelExVro.BindExact(this.Model.vro); } else { this.linkLabelExVro.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType()); }
			this.linkLabelExVro.Visible = radioButton_linkLabelExVro.Checked = this.Model.vro != null;
			this.radioButton_linkLabelExVro.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVro.Checked) {
					this.linkLabelExVro.Visible = true;
					if (this.Model.vro == null) this.Model.vro = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType)this.linkLabelExVro.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType();
					this.linkLabelExVro.BindExact(this.Model.vro);
				} else {
					this.Model.vro = null;
					this.linkLabelExVro.Visible = false;
				}
			};
			if (this.Model.vrz != null) { this.linkLabelExVrz.BindExact(this.Model.vrz); } else { this.linkLabelExVrz.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrzType()); }
			this.linkLabelExVrz.Visible = radioButton_linkLabelExVrz.Checked = this.Model.vrz != null;
			this.radioButton_linkLabelExVrz.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrz.Checked) {
					this.linkLabelExVrz.Visible = true;
					if (this.Model.vrz == null) this.Model.vrz = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrzType)this.linkLabelExVrz.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrzType();
					this.linkLabelExVrz.BindExact(this.Model.vrz);
				} else {
					this.Model.vrz = null;
					this.linkLabelExVrz.Visible = false;
				}
			};
			// vrc row, the last one. After it, every row's Checked and link Visible reflect the
			// new record.
			if (this.Model.vrc != null) { this.linkLabelExVrc.BindExact(this.Model.vrc); } else { this.linkLabelExVrc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrcType()); }
			this.linkLabelExVrc.Visible = radioButton_linkLabelExVrc.Checked = this.Model.vrc != null;
			this.radioButton_linkLabelExVrc.CheckedChanged += (o,e) => {
				if (this.radioButton_linkLabelExVrc.Checked) {
					this.linkLabelExVrc.Visible = true;
					if (this.Model.vrc == null) this.Model.vrc = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrcType)this.linkLabelExVrc.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrcType();
					this.linkLabelExVrc.BindExact(this.Model.vrc);
				} else {
					this.Model.vrc = null;
					this.linkLabelExVrc.Visible = false;
				}
			};
			// Within one BindExact call these named handlers are added after all twelve inline
			// ones, and CheckedChanged calls handlers in the order they were added. So the inline
			// handler runs first, and the member and link binding are already in place when the
			// named method reads them.
			this.radioButton_linkLabelExVrn.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrnCheckedChanged();
			this.radioButton_linkLabelExVrf.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrfCheckedChanged();
			this.radioButton_linkLabelExVrs.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrsCheckedChanged();
			this.radioButton_linkLabelExVrx.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrxCheckedChanged();
			this.radioButton_linkLabelExVrk.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrkCheckedChanged();
			this.radioButton_linkLabelExVrb.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrbCheckedChanged();
			this.radioButton_linkLabelExVrr.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrrCheckedChanged();
			this.radioButton_linkLabelExVrd.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrdCheckedChanged();
			this.radioButton_linkLabelExVrp.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrpCheckedChanged();
			this.radioButton_linkLabelExVro.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVroCheckedChanged();
			this.radioButton_linkLabelExVrz.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrzCheckedChanged();
			this.radioButton_linkLabelExVrc.CheckedChanged += (o,e) => this.RadioButton_linkLabelExVrcCheckedChanged();

			model.PropertyChanged += (o,e) => {
			};

			// Called once every row's visibility has been set for the new record.
			VerticalFlowLayout.DoLayout(this);
			// OnBound is inherited from the base class and is called last, after the layout pass.
			this.OnBound();
		}
		/// <summary>
		/// Named handler for the vrn radio. When the radio is checked, it makes vrn the record's
		/// only alternative: it stores the link's instance, disables the other eleven links and
		/// sets the other eleven members to null. When the radio is unchecked, it only disables and
		/// hides its own link, because the inline handler clears Model.vrn.
		/// </summary>
		public void RadioButton_linkLabelExVrnCheckedChanged()
		{
			// Enabled and Visible both follow Checked. This re-enables a link that another row's
			// handler disabled earlier.
			linkLabelExVrn.Enabled = linkLabelExVrn.Visible = radioButton_linkLabelExVrn.Checked;
			if (radioButton_linkLabelExVrn.Checked) {
				// The inline handler runs first and binds the link to Model.vrn, so this normally
				// stores that same instance again.
				this.Model.vrn = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType)this.linkLabelExVrn.Model;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				// Clearing every other member keeps at most one alternative set on the record: the
				// one whose radio was checked last.
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// Same steps as the vrn method, with vrf as the kept alternative. Its lists leave out vrf
		/// and include vrn.
		/// </summary>
		public void RadioButton_linkLabelExVrfCheckedChanged()
		{
			linkLabelExVrf.Enabled = linkLabelExVrf.Visible = radioButton_linkLabelExVrf.Checked;
			if (radioButton_linkLabelExVrf.Checked) {
				// Casts the link's model back to vrfType, the type this row's link is always bound
				// to in BindExact.
				this.Model.vrf = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType)this.linkLabelExVrf.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrs version. Example: a record bound with vrs unset gets, when this radio is checked,
		/// the empty vrsType that BindExact gave the link.
		/// </summary>
		public void RadioButton_linkLabelExVrsCheckedChanged()
		{
			linkLabelExVrs.Enabled = linkLabelExVrs.Visible = radioButton_linkLabelExVrs.Checked;
			if (radioButton_linkLabelExVrs.Checked) {
				this.Model.vrs = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrsType)this.linkLabelExVrs.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrx version. Disabling the other links here, on top of hiding them through their own
		/// unchecked handlers, leaves them inactive even if something shows them again.
		/// </summary>
		public void RadioButton_linkLabelExVrxCheckedChanged()
		{
			linkLabelExVrx.Enabled = linkLabelExVrx.Visible = radioButton_linkLabelExVrx.Checked;
			if (radioButton_linkLabelExVrx.Checked) {
				this.Model.vrx = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrxType)this.linkLabelExVrx.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrk version. Example: a record bound with vrk set that the user switches to vrb ends
		/// with vrb holding that link's instance and vrk null.
		/// </summary>
		public void RadioButton_linkLabelExVrkCheckedChanged()
		{
			linkLabelExVrk.Enabled = linkLabelExVrk.Visible = radioButton_linkLabelExVrk.Checked;
			if (radioButton_linkLabelExVrk.Checked) {
				this.Model.vrk = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType)this.linkLabelExVrk.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrb version, keeping vrb and clearing the eleven others.
		/// </summary>
		public void RadioButton_linkLabelExVrbCheckedChanged()
		{
			linkLabelExVrb.Enabled = linkLabelExVrb.Visible = radioButton_linkLabelExVrb.Checked;
			if (radioButton_linkLabelExVrb.Checked) {
				this.Model.vrb = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrbType)this.linkLabelExVrb.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrr version, same structure, with vrr left out of both lists.
		/// </summary>
		public void RadioButton_linkLabelExVrrCheckedChanged()
		{
			linkLabelExVrr.Enabled = linkLabelExVrr.Visible = radioButton_linkLabelExVrr.Checked;
			if (radioButton_linkLabelExVrr.Checked) {
				this.Model.vrr = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrrType)this.linkLabelExVrr.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrd version. Like the others, it writes to this.Model, so it acts on the most recently
		/// bound record.
		/// </summary>
		public void RadioButton_linkLabelExVrdCheckedChanged()
		{
			linkLabelExVrd.Enabled = linkLabelExVrd.Visible = radioButton_linkLabelExVrd.Checked;
			if (radioButton_linkLabelExVrd.Checked) {
				this.Model.vrd = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrdType)this.linkLabelExVrd.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrp version, keeping only vrp set on the record.
		/// </summary>
		public void RadioButton_linkLabelExVrpCheckedChanged()
		{
			linkLabelExVrp.Enabled = linkLabelExVrp.Visible = radioButton_linkLabelExVrp.Checked;
			if (radioButton_linkLabelExVrp.Checked) {
				this.Model.vrp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType)this.linkLabelExVrp.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vro = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vro version. Unchecking this radio leaves Model.vro to the inline handler and only hides
		/// and disables the link here.
		/// </summary>
		public void RadioButton_linkLabelExVroCheckedChanged()
		{
			linkLabelExVro.Enabled = linkLabelExVro.Visible = radioButton_linkLabelExVro.Checked;
			if (radioButton_linkLabelExVro.Checked) {
				this.Model.vro = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType)this.linkLabelExVro.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vrz = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrz version, with vrz left out of both the disable list and the clear list.
		/// </summary>
		public void RadioButton_linkLabelExVrzCheckedChanged()
		{
			linkLabelExVrz.Enabled = linkLabelExVrz.Visible = radioButton_linkLabelExVrz.Checked;
			if (radioButton_linkLabelExVrz.Checked) {
				this.Model.vrz = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrzType)this.linkLabelExVrz.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrc != null) linkLabelExVrc.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrc = null;
			}
		}
		/// <summary>
		/// vrc version, the last of the twelve. Each named method names every other alternative
		/// explicitly, so both lists in all of them must change when an alternative is added or
		/// removed.
		/// </summary>
		public void RadioButton_linkLabelExVrcCheckedChanged()
		{
			linkLabelExVrc.Enabled = linkLabelExVrc.Visible = radioButton_linkLabelExVrc.Checked;
			if (radioButton_linkLabelExVrc.Checked) {
				this.Model.vrc = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrcType)this.linkLabelExVrc.Model;
				if (linkLabelExVrn != null) linkLabelExVrn.Enabled = false;
				if (linkLabelExVrf != null) linkLabelExVrf.Enabled = false;
				if (linkLabelExVrs != null) linkLabelExVrs.Enabled = false;
				if (linkLabelExVrx != null) linkLabelExVrx.Enabled = false;
				if (linkLabelExVrk != null) linkLabelExVrk.Enabled = false;
				if (linkLabelExVrb != null) linkLabelExVrb.Enabled = false;
				if (linkLabelExVrr != null) linkLabelExVrr.Enabled = false;
				if (linkLabelExVrd != null) linkLabelExVrd.Enabled = false;
				if (linkLabelExVrp != null) linkLabelExVrp.Enabled = false;
				if (linkLabelExVro != null) linkLabelExVro.Enabled = false;
				if (linkLabelExVrz != null) linkLabelExVrz.Enabled = false;
				this.Model.vrn = null;
				this.Model.vrf = null;
				this.Model.vrs = null;
				this.Model.vrx = null;
				this.Model.vrk = null;
				this.Model.vrb = null;
				this.Model.vrr = null;
				this.Model.vrd = null;
				this.Model.vrp = null;
				this.Model.vro = null;
				this.Model.vrz = null;
			}
		}
	}

}
