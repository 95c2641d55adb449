/*
 * A WinForms user control edits an hspType model with two optional date fields and one optional
 * A/N indicator. Each field has a checkbox that marks whether the value is present: checking it
 * creates or reuses a value and shows its editor, and unchecking it sets the model property to
 * null and hides the editor. BindExact must be called after construction. It pushes the model's
 * values into the controls and attaches the control handlers on the first bind only. It also
 * subscribes to the model's PropertyChanged, so changes made elsewhere flow back into the
 * controls.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using System.Drawing;
namespace Dasta4
{
	public class UserControlHspType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

		/// <summary>
	    /// Creates and returns the text description of the child controls.
		/// For debugging.
		/// </summary>
		public override string ToString()
		{
        	// Joins the child controls' texts with ", ", dropping null controls and empty texts so
        	// they leave no empty slots.
        	return LinqUtil.Join(new [] { 
				components                            ?.ToString()??"",
				checkBox_linkLabelExDath_od           ?.ToString()??"",
				linkLabelExDath_od                    ?.ToString()??"",
				labelDath_odError                     ?.ToString()??"",
				checkBox_linkLabelExDath_do           ?.ToString()??"",
				linkLabelExDath_do                    ?.ToString()??"",
				labelDath_doError                     ?.ToString()??"",
				checkBox_comboBoxTypedInd_hsp_zm      ?.ToString()??"",
				comboBoxTypedInd_hsp_zm               ?.ToString()??"",
				labelInd_hsp_zmError                  ?.ToString()??""
        	}.Where(o=>o!="") , ", ");
		}

		public CheckBox checkBox_linkLabelExDath_od;
		public LinkLabelEx linkLabelExDath_od;
		public Label labelDath_odError;
		public CheckBox checkBox_linkLabelExDath_do;
		public LinkLabelEx linkLabelExDath_do;
		public Label labelDath_doError;
		public CheckBox checkBox_comboBoxTypedInd_hsp_zm;
		public ComboBoxTyped<string> comboBoxTypedInd_hsp_zm;
		public Label labelInd_hsp_zmError;
		hspType model;
		/// <summary>
		/// Set on the first bind. The control handlers read Model when they fire, so one attached
		/// set keeps working for every later model.
		/// </summary>
		bool handlersAttached;
		/// <summary>
		/// Created once and reused, so the same delegate can be removed from the old model when
		/// another model is bound.
		/// </summary>
		PropertyChangedEventHandler modelChanged;
		public hspType Model {
			get { return model; }
			set { model = value; }
		}
		public override IValidatable Validatable { get { return Model; } }
		ValidationProfile profile;
		public override ValidationProfile Profile {
			get { return profile; }
			set { profile = value; }
		}
		public UserControlHspType()
		{
			InitializeComponent();
		}
		public override void Bind(IValidatable model)
		{
			BindExact((hspType)model);
		}
		public void BindExact(hspType model)
		{
			// Binding the same model twice returns at once, so handlers are never attached twice
			// for it; binding a different model keeps the control handlers and moves the model
			// handler from the old model to the new one.
			if (Model == model) return;
			// Unsubscribes from the previous model so it can no longer drive these controls.
			if (Model != null && modelChanged != null) ((INotifyPropertyChanged)Model).PropertyChanged -= modelChanged;
			bool attach = !handlersAttached;
			handlersAttached = true;
			Model = model;
			// Does nothing while the date is absent; otherwise it opens a modal dialog with a
			// nested editor that shares this control's Profile and Ctx.
			if (attach) linkLabelExDath_od.Click += (o, e) => {
				if (Model.dath_od == null) return;
				var u = new UserControlDath_xxType{ Profile = Profile, Ctx = Ctx };
				u.BindExact(Model.dath_od);
				var d = new FormDialog(u){ Text = "datum začátku hospitalizace" };
				d.ShowDialog();
			};
			if (attach) linkLabelExDath_do.Click += (o, e) => {
				if (Model.dath_do == null) return;
				var u = new UserControlDath_xxType{ Profile = Profile, Ctx = Ctx };
				u.BindExact(Model.dath_do);
				var d = new FormDialog(u){ Text = "datum konce hospitalizace" };
				d.ShowDialog();
			};
			if (Model.dath_od != null)
			{
				linkLabelExDath_od.BindExact(Model.dath_od);
			}
			// On the first bind the CheckedChanged handler below is not attached yet, so setting
			// Checked here does not write to the model.
			linkLabelExDath_od.Visible = checkBox_linkLabelExDath_od.Checked = Model.dath_od != null;
			if (attach) checkBox_linkLabelExDath_od.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExDath_od.Checked) {
					linkLabelExDath_od.Visible = true;
					// Reuses the date the link label last showed, so unchecking and then
					// rechecking restores that date instead of starting empty.
					if (Model.dath_od == null) Model.dath_od = (dath_xxType)linkLabelExDath_od.Model??new dath_xxType();
					linkLabelExDath_od.BindExact(Model.dath_od);
				}
				else {
					Model.dath_od = null;
					linkLabelExDath_od.Visible = false;
				}
			};
			if (Model.dath_do != null)
			{
				linkLabelExDath_do.BindExact(Model.dath_do);
			}
			linkLabelExDath_do.Visible = checkBox_linkLabelExDath_do.Checked = Model.dath_do != null;
			if (attach) checkBox_linkLabelExDath_do.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExDath_do.Checked) {
					linkLabelExDath_do.Visible = true;
					if (Model.dath_do == null) Model.dath_do = (dath_xxType)linkLabelExDath_do.Model??new dath_xxType();
					linkLabelExDath_do.BindExact(Model.dath_do);
				}
				else {
					Model.dath_do = null;
					linkLabelExDath_do.Visible = false;
				}
			};
			SetValidationResult(Model.ValidateInd_hsp_zm, labelInd_hsp_zmError);
			comboBoxTypedInd_hsp_zm.Value = Model.ind_hsp_zm;
			checkBox_comboBoxTypedInd_hsp_zm.Checked = comboBoxTypedInd_hsp_zm.Visible = Model.ind_hsp_zm != null;
			if (attach) comboBoxTypedInd_hsp_zm.TextChanged += (o, e) => ComboBoxTypedInd_hsp_zmChanged();
			if (attach) comboBoxTypedInd_hsp_zm.SelectedValueChanged += (o, e) => ComboBoxTypedInd_hsp_zmChanged();
			// Keeps the combo and its error label visible only while checked. Checking copies the
			// combo's current value into the model, which is null if the blank entry is selected.
			if (attach) checkBox_comboBoxTypedInd_hsp_zm.CheckedChanged += (e, o) => {
				labelInd_hsp_zmError.Visible = comboBoxTypedInd_hsp_zm.Visible = checkBox_comboBoxTypedInd_hsp_zm.Checked;
				if (checkBox_comboBoxTypedInd_hsp_zm.Checked) {
					Model.ind_hsp_zm = comboBoxTypedInd_hsp_zm.Value;
				    comboBoxTypedInd_hsp_zm.Select();
				}
				else Model.ind_hsp_zm = null;
			};
			comboBoxTypedInd_hsp_zm.Visible = checkBox_comboBoxTypedInd_hsp_zm.Checked = Model.ind_hsp_zm != null;
			// Maps each changed property name to its controls. Setting Checked here can fire the
			// checkbox handlers above, which then rebind or clear the field.
			if (modelChanged == null) modelChanged = (o, e)  => {
				if (e.PropertyName == nameof(Model.dath_od)) {
					checkBox_linkLabelExDath_od.Checked = Model.dath_od != null;
					if (Model.dath_od != null)
						linkLabelExDath_od.BindExact(Model.dath_od);
				}
				else if (e.PropertyName == nameof(Model.dath_do)) {
					checkBox_linkLabelExDath_do.Checked = Model.dath_do != null;
					if (Model.dath_do != null)
						linkLabelExDath_do.BindExact(Model.dath_do);
				}
				else if (e.PropertyName == nameof(Model.ind_hsp_zm)) {
					comboBoxTypedInd_hsp_zm.Value = Model.ind_hsp_zm;
					SetValidationResult(Model.ValidateInd_hsp_zm, labelInd_hsp_zmError);
				}
			};
			((INotifyPropertyChanged)model).PropertyChanged += modelChanged;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void ComboBoxTypedInd_hsp_zmChanged() {
				// Stores both the blank entry and an empty string as null, so the model never
				// holds "". For example, picking "A" stores "A" and checks the box; picking the
				// blank entry stores null and unchecks it, and the checkbox handler then hides the
				// combo.
				Model.ind_hsp_zm = comboBoxTypedInd_hsp_zm.Value == "" ? null : comboBoxTypedInd_hsp_zm.Value;
				checkBox_comboBoxTypedInd_hsp_zm.Checked = Model.ind_hsp_zm != null;
				SetValidationResult(Model.ValidateInd_hsp_zm, labelInd_hsp_zmError);
		}
		/// <summary>
		/// Builds three rows at y = 5, 26 and 47, each holding a checkbox at x = 5, an editor at x
		/// = 156 and a red error label at x = 457. The combo is a fixed list of blank, "A" and "N".
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_linkLabelExDath_od = new System.Windows.Forms.CheckBox();
			this.linkLabelExDath_od = new obvaRel.Controls.LinkLabelEx();
			this.labelDath_odError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExDath_do = new System.Windows.Forms.CheckBox();
			this.linkLabelExDath_do = new obvaRel.Controls.LinkLabelEx();
			this.labelDath_doError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedInd_hsp_zm = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedInd_hsp_zm = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelInd_hsp_zmError = new System.Windows.Forms.Label();
			
			this.SuspendLayout();
			
			this.Controls.Add(this.checkBox_linkLabelExDath_od);
			this.Controls.Add(this.linkLabelExDath_od);
			this.Controls.Add(this.labelDath_odError);
			this.Controls.Add(this.checkBox_linkLabelExDath_do);
			this.Controls.Add(this.linkLabelExDath_do);
			this.Controls.Add(this.labelDath_doError);
			this.Controls.Add(this.checkBox_comboBoxTypedInd_hsp_zm);
			this.Controls.Add(this.comboBoxTypedInd_hsp_zm);
			this.Controls.Add(this.labelInd_hsp_zmError);
			
			this.checkBox_linkLabelExDath_od.Name = "checkBox_linkLabelExDath_od";
			this.checkBox_linkLabelExDath_od.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExDath_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExDath_od.Text = "datum začátku hospitalizace";
			this.checkBox_linkLabelExDath_od.AutoEllipsis = true;
			this.checkBox_linkLabelExDath_od.SetToolTip("pokyny: vyplňuje se pro HPN, díl I, díl II i HOL");
			this.checkBox_linkLabelExDath_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExDath_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExDath_od.Name = "linkLabelExDath_od";
			this.linkLabelExDath_od.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExDath_od.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExDath_od.Text = "Zobrazit";
			this.linkLabelExDath_od.SetToolTip("pokyny: vyplňuje se pro HPN, díl I, díl II i HOL");
			this.linkLabelExDath_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExDath_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDath_odError.Name = "labelDath_odError";
			this.labelDath_odError.Location = new System.Drawing.Point(457, 5);
			this.labelDath_odError.Size = new System.Drawing.Size(150, 21);
			this.labelDath_odError.AutoEllipsis = true;
			this.labelDath_odError.ForeColor = System.Drawing.Color.Red;
			this.labelDath_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDath_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExDath_do.Name = "checkBox_linkLabelExDath_do";
			this.checkBox_linkLabelExDath_do.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExDath_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExDath_do.Text = "datum konce hospitalizace";
			this.checkBox_linkLabelExDath_do.AutoEllipsis = true;
			this.checkBox_linkLabelExDath_do.SetToolTip("pokyny: vyplňuje se pouze pro HOL");
			this.checkBox_linkLabelExDath_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExDath_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExDath_do.Name = "linkLabelExDath_do";
			this.linkLabelExDath_do.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExDath_do.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExDath_do.Text = "Zobrazit";
			this.linkLabelExDath_do.SetToolTip("pokyny: vyplňuje se pouze pro HOL");
			this.linkLabelExDath_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExDath_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDath_doError.Name = "labelDath_doError";
			this.labelDath_doError.Location = new System.Drawing.Point(457, 26);
			this.labelDath_doError.Size = new System.Drawing.Size(150, 21);
			this.labelDath_doError.AutoEllipsis = true;
			this.labelDath_doError.ForeColor = System.Drawing.Color.Red;
			this.labelDath_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDath_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedInd_hsp_zm.Name = "checkBox_comboBoxTypedInd_hsp_zm";
			this.checkBox_comboBoxTypedInd_hsp_zm.Location = new System.Drawing.Point(5, 47);
			this.checkBox_comboBoxTypedInd_hsp_zm.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedInd_hsp_zm.Text = "příznak změny";
			this.checkBox_comboBoxTypedInd_hsp_zm.AutoEllipsis = true;
			this.checkBox_comboBoxTypedInd_hsp_zm.SetToolTip("pokyny: vyplňuje se pouze pro HOL");
			this.checkBox_comboBoxTypedInd_hsp_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedInd_hsp_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedInd_hsp_zm.Name = "comboBoxTypedInd_hsp_zm";
			this.comboBoxTypedInd_hsp_zm.Location = new System.Drawing.Point(156, 47);
			this.comboBoxTypedInd_hsp_zm.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedInd_hsp_zm.DataSource = new TextValue[]{
				new TextValue { Value = null, Text = "" },
				new TextValue { Value = "A", Text = "A" },
				new TextValue { Value = "N", Text = "N" }
			};
			this.comboBoxTypedInd_hsp_zm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedInd_hsp_zm.DisplayMember = "Text";
			this.comboBoxTypedInd_hsp_zm.ValueMember = "Value";
			this.comboBoxTypedInd_hsp_zm.SetToolTip("pokyny: vyplňuje se pouze pro HOL");
			this.comboBoxTypedInd_hsp_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedInd_hsp_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInd_hsp_zmError.Name = "labelInd_hsp_zmError";
			this.labelInd_hsp_zmError.Location = new System.Drawing.Point(457, 47);
			this.labelInd_hsp_zmError.Size = new System.Drawing.Size(150, 21);
			this.labelInd_hsp_zmError.AutoEllipsis = true;
			this.labelInd_hsp_zmError.ForeColor = System.Drawing.Color.Red;
			this.labelInd_hsp_zmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInd_hsp_zmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 73);
			this.Name = "userControlHspType";
			this.Text = "userControlHspType";
			this.ResumeLayout(false);
		}
	}
}
