/*
 * A WinForms row control edits one string field, udalost, of a UdalostWrapper through a drop-down
 * list, a red error label and two links. InitializeComponent lays the child controls out left to
 * right. BindExact must then attach a model: it fills the list from the model's value set, shows
 * the current value and wires two-way sync. List edits write to the model and revalidate, and
 * model changes to udalost update the list and revalidate.
 */
using System.Linq;

namespace Dasta4
{
	public class UserControlUdalostWrapper : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_comboBoxTypedUdalost;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedUdalost;
		public System.Windows.Forms.LinkLabel linkLabelUdalost_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelUdalost_RefResolver2;
		public System.Windows.Forms.Label labelUdalostError;
		private Dasta4.UdalostWrapper model;
		public Dasta4.UdalostWrapper Model { get { return model; } set { model = value; } }
		private obvaRel.Xsd.ValidationProfile profile;
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return this.Model;
			}
		}
		public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }
		public UserControlUdalostWrapper()
		{
			this.InitializeComponent();
		}
		public override void Bind(obvaRel.Xsd.IValidatable model) { this.BindExact((Dasta4.UdalostWrapper)model); }
		public void BindExact(Dasta4.UdalostWrapper model)
		{
			// Rebinding the same instance returns here, so its handlers are not attached a second
			// time.
			if (this.Model == model) return;
			this.Model = model;
			this.linkLabelUdalost_RefResolver.Click += delegate(object o, System.EventArgs e)
			{
				// The link does nothing without a referenced record; otherwise it opens a modal
				// dialog whose nested control shares this Profile and Ctx.
				if (this.Model.udalost_RefResolver == null) return;
				var uc = new Dasta4.UserControlNclpuvisVetaType { Profile = this.Profile, Ctx = this.Ctx };
				uc.BindExact(this.Model.udalost_RefResolver);
				var dialog = new obvaRel.Controls.FormDialog(uc) { Text = "volba škály – událost" };
				dialog.ShowDialog();
			};
			this.SetValidationResult(this.Model.ValidateUdalost, this.labelUdalostError);
			// Each value-set entry becomes an item that shows n55 and carries klic as its value.
			this.comboBoxTypedUdalost.DataSource = this.Model.udalost_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }) .ToArray();
			obvaRel.Util.ControlUtil.SetValue(this.comboBoxTypedUdalost, this.Model.udalost);
			this.comboBoxTypedUdalost.TextChanged += delegate(object o, System.EventArgs e) { this.ComboBoxTypedUdalostChanged(); };
			this.comboBoxTypedUdalost.SelectedValueChanged += delegate(object o, System.EventArgs e) { this.ComboBoxTypedUdalostChanged(); };
			model.PropertyChanged += delegate(object o, System.ComponentModel.PropertyChangedEventArgs e)
			{
				if (e.PropertyName == "udalost")
				{
					this.comboBoxTypedUdalost.Value = this.Model.udalost;
					this.SetValidationResult(this.Model.ValidateUdalost, this.labelUdalostError);
				}
			};
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		public void ComboBoxTypedUdalostChanged()
		{
			// An empty selection is stored as null, not "".
			this.Model.udalost = (this.comboBoxTypedUdalost.Value == "" ? null : this.comboBoxTypedUdalost.Value);
			this.SetValidationResult(this.Model.ValidateUdalost, this.labelUdalostError);
		}
		public void InitializeComponent()
		{
			this.label_comboBoxTypedUdalost = new System.Windows.Forms.Label();
			this.comboBoxTypedUdalost = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelUdalost_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelUdalost_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelUdalostError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_comboBoxTypedUdalost);
			this.Controls.Add(this.comboBoxTypedUdalost);
			this.Controls.Add(this.linkLabelUdalost_RefResolver);
			this.Controls.Add(this.linkLabelUdalost_RefResolver2);
			this.Controls.Add(this.labelUdalostError);
			this.label_comboBoxTypedUdalost.Name = "label_comboBoxTypedUdalost";
			this.label_comboBoxTypedUdalost.Location = new System.Drawing.Point(5, 5);
			this.label_comboBoxTypedUdalost.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedUdalost.Text = "volba škály – událost";
			this.label_comboBoxTypedUdalost.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip(this.label_comboBoxTypedUdalost, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#udalost_pozn\">udalost - poznámky</a>", null);
			this.label_comboBoxTypedUdalost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedUdalost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedUdalost.Name = "comboBoxTypedUdalost";
			this.comboBoxTypedUdalost.Location = new System.Drawing.Point(156, 5);
			this.comboBoxTypedUdalost.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedUdalost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedUdalost.DisplayMember = "Text";
			this.comboBoxTypedUdalost.ValueMember = "Value";
			obvaRel.Controls.ControlExtensions.SetToolTip(this.comboBoxTypedUdalost, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#udalost_pozn\">udalost - poznámky</a>", null);
			this.comboBoxTypedUdalost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedUdalost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelUdalost_RefResolver.Name = "linkLabelUdalost_RefResolver";
			this.linkLabelUdalost_RefResolver.Location = new System.Drawing.Point(457, 5);
			this.linkLabelUdalost_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelUdalost_RefResolver.Text = "Zobrazit";
			this.linkLabelUdalost_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelUdalost_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelUdalost_RefResolver2.Name = "linkLabelUdalost_RefResolver2";
			this.linkLabelUdalost_RefResolver2.Location = new System.Drawing.Point(503, 5);
			this.linkLabelUdalost_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelUdalost_RefResolver2.Text = "Vybrat";
			this.linkLabelUdalost_RefResolver2.Click += delegate(object o, System.EventArgs e)
			{
				var items = obvaRel.Controls.FormItemSelector.SelectItems(this.Model.udalost_ValueSet, "udalost");
				if (items != null && items.Any()) this.Model.udalost = items.Select(x => x.klic).First();
			};
			this.linkLabelUdalost_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelUdalost_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUdalostError.Name = "labelUdalostError";
			this.labelUdalostError.Location = new System.Drawing.Point(549, 5);
			this.labelUdalostError.Size = new System.Drawing.Size(150, 21);
			this.labelUdalostError.AutoEllipsis = true;
			this.labelUdalostError.ForeColor = System.Drawing.Color.Red;
			this.labelUdalostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUdalostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 31);
			this.Name = "userControlUdalostWrapper";
			this.Text = "userControlUdalostWrapper";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Null fields turn into "" here and are filtered out before the join.
		/// </summary>
		public override string ToString() { return obvaRel.Util.LinqUtil.Join(new[] { "" + this.components,"" + this.label_comboBoxTypedUdalost,"" + this.comboBoxTypedUdalost,"" + this.linkLabelUdalost_RefResolver,"" + this.linkLabelUdalost_RefResolver2,"" + this.labelUdalostError }.Where(o => o != ""), ", "); }
	}
}
