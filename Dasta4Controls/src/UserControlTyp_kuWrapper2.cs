/*
 * Edits one typ_ku code of a Typ_kuWrapper2 model. BindExact stores the model, fills the combo
 * from typ_ku_ValueSet and wires both directions: combo changes write Model.typ_ku and rerun
 * ValidateTyp_ku, while Model_PropertyChanged copies typ_ku back into the combo. The "Zobrazit"
 * link shows the resolved entry in a modal dialog, and the "Vybrat" link picks a code from the
 * value set. InitializeComponent must run before binding, since BindExact uses the child controls
 * it creates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
	/// <summary>
	/// Same editor as UserControlTyp_kuWrapper, bound to Typ_kuWrapper2; only the tooltip target
	/// differs.
	/// </summary>
	public class UserControlTyp_kuWrapper2 : UserControlBaseWithCtx<Ctx>
	{
		Typ_kuWrapper2 @_Model;
		public Typ_kuWrapper2 Model { get { return @_Model; } set { @_Model = value; } }

		public override IValidatable Validatable { get { return Model; } }

		ValidationProfile @_Profile;

		public override ValidationProfile Profile { get { return @_Profile; } set { @_Profile = value; } }		

		public UserControlTyp_kuWrapper2()
		{
			InitializeComponent();
		}

		
		public override void Bind(IValidatable model)
		{
			BindExact((Typ_kuWrapper2)model);
		}

		public void BindExact(Typ_kuWrapper2 model)
		{
			// Rebinding the same model is a no-op, which keeps handlers from being attached twice.
			if (Model == model)
				return;

			this.Model = model;

			        // Detached first so a single handler stays attached across rebinds.
			        linkLabelTyp_ku_RefResolver.Click -= LinkLabelTyp_ku_RefResolver_Click;
			        // A named method is used instead of a lambda so that the removal above can
			        // find and drop the earlier subscription.
			        linkLabelTyp_ku_RefResolver.Click += LinkLabelTyp_ku_RefResolver_Click;

			SetValidationResult(Model.ValidateTyp_ku, labelTyp_kuError);

			// Combo value is klic, display text is n55.
			comboBoxTypedTyp_ku.DataSource = Model.typ_ku_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
			// Runs after DataSource is set, so the code can be matched against the loaded items.
			comboBoxTypedTyp_ku.SetValue(Model.typ_ku);
			comboBoxTypedTyp_ku.TextChanged += (o, e) => ComboBoxTypedTyp_kuChanged();		
// TextChanged and SelectedValueChanged both call the handler, so one change may write twice.
comboBoxTypedTyp_ku.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_kuChanged();

			// Never unsubscribed from a previous model.
			model.PropertyChanged += Model_PropertyChanged;

			this.DoLayout();

			this.OnBound();
		}

		
		private void LinkLabelTyp_ku_RefResolver_Click(object o, EventArgs e)
		{
				if (Model.typ_ku_RefResolver == null) return;
				// The dialog's control shares this control's Profile and Ctx, so it validates with
				// the same rules.
				var ctl = new UserControlTyp_kuVetaType { Profile = this.Profile, Ctx = this.Ctx };
				ctl.BindExact(Model.typ_ku_RefResolver);
				// ShowDialog is modal; the click handler returns only after the dialog closes.
				new FormDialog(ctl){ Text = "výčet typů klinických událostí" }.ShowDialog();
		}

		public void ComboBoxTypedTyp_kuChanged()
		{
			// Empty selection becomes null in the model.
			Model.typ_ku = comboBoxTypedTyp_ku.Value == "" ? null : comboBoxTypedTyp_ku.Value;

			
			// Revalidating after the write keeps the red label in step with the value just stored.
			SetValidationResult(Model.ValidateTyp_ku, labelTyp_kuError);

		}

		

		#region Windows Form Designer generated code

		/// <summary>
		/// The "Vybrat" handler below takes the first klic of the picker's result; a null or empty
		/// result leaves typ_ku unchanged.
		/// </summary>
		public void InitializeComponent(){
			this.label_comboBoxTypedTyp_ku = new System.Windows.Forms.Label();
			this.comboBoxTypedTyp_ku = new obvaRel.Controls.ComboBoxTyped<System.String>();
			this.linkLabelTyp_ku_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelTyp_ku_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelTyp_kuError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// Controls
this.Controls.Add(this.label_comboBoxTypedTyp_ku);
this.Controls.Add(this.comboBoxTypedTyp_ku);
this.Controls.Add(this.linkLabelTyp_ku_RefResolver);
this.Controls.Add(this.linkLabelTyp_ku_RefResolver2);
this.Controls.Add(this.labelTyp_kuError);
			// 
			// label_comboBoxTypedTyp_ku
			// 
			this.label_comboBoxTypedTyp_ku.Name = "label_comboBoxTypedTyp_ku";
			this.label_comboBoxTypedTyp_ku.Location = new System.Drawing.Point(5, 5);
			this.label_comboBoxTypedTyp_ku.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyp_ku.Text = "výčet typů klinických událostí";
			this.label_comboBoxTypedTyp_ku.AutoEllipsis = true;
			this.label_comboBoxTypedTyp_ku.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_ku_pok\">typ_ku - pokyny</a>");
			this.label_comboBoxTypedTyp_ku.Padding = new System.Windows.Forms.Padding(0,0,0,0);				
			this.label_comboBoxTypedTyp_ku.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// comboBoxTypedTyp_ku
			// 
			this.comboBoxTypedTyp_ku.Name = "comboBoxTypedTyp_ku";
			this.comboBoxTypedTyp_ku.Location = new System.Drawing.Point(156, 5);
			this.comboBoxTypedTyp_ku.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp_ku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp_ku.DisplayMember = "Text";
			this.comboBoxTypedTyp_ku.ValueMember = "Value";
			this.comboBoxTypedTyp_ku.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_ku_pok\">typ_ku - pokyny</a>");
			this.comboBoxTypedTyp_ku.Padding = new System.Windows.Forms.Padding(0,0,0,0);				
			this.comboBoxTypedTyp_ku.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelTyp_ku_RefResolver
			// 
			this.linkLabelTyp_ku_RefResolver.Name = "linkLabelTyp_ku_RefResolver";
			this.linkLabelTyp_ku_RefResolver.Location = new System.Drawing.Point(457, 5);
			this.linkLabelTyp_ku_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelTyp_ku_RefResolver.Text = "Zobrazit";
			this.linkLabelTyp_ku_RefResolver.Padding = new System.Windows.Forms.Padding(0,0,0,0);				
			this.linkLabelTyp_ku_RefResolver.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelTyp_ku_RefResolver2
			// 
			this.linkLabelTyp_ku_RefResolver2.Name = "linkLabelTyp_ku_RefResolver2";
			this.linkLabelTyp_ku_RefResolver2.Location = new System.Drawing.Point(503, 5);
			this.linkLabelTyp_ku_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelTyp_ku_RefResolver2.Text = "Vybrat";
			this.linkLabelTyp_ku_RefResolver2.Click += (o, e) => {
					var values = FormItemSelector.SelectItems(Model.typ_ku_ValueSet, "typ_ku");
					if (values != null && values.Any()) Model.typ_ku = values.Select(x => x.klic).First();
				};
			this.linkLabelTyp_ku_RefResolver2.Padding = new System.Windows.Forms.Padding(0,0,0,0);				
			this.linkLabelTyp_ku_RefResolver2.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelTyp_kuError
			// 
			this.labelTyp_kuError.Name = "labelTyp_kuError";
			this.labelTyp_kuError.Location = new System.Drawing.Point(549, 5);
			this.labelTyp_kuError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_kuError.AutoEllipsis = true;
			this.labelTyp_kuError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_kuError.Padding = new System.Windows.Forms.Padding(0,0,0,0);				
			this.labelTyp_kuError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// UserControlTyp_kuWrapper2
			// 				
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 31);
			this.Name = "userControlTyp_kuWrapper2";
			this.Text = "userControlTyp_kuWrapper2";
			this.ResumeLayout(false);
		}


		#endregion

		#region Auxilliary methods

		public override string ToString()
		{
			var l = new string[] { "" + components, "" + label_comboBoxTypedTyp_ku, "" + comboBoxTypedTyp_ku, "" + linkLabelTyp_ku_RefResolver, "" + linkLabelTyp_ku_RefResolver2, "" + labelTyp_kuError };
			// "" + null yields "", so a null components field is dropped rather than printed as an
			// empty entry.
			return l.Where(o => o != "").Join(", ");
		}
		#endregion

		#region Model events: model -> controls

		void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				
			// Only typ_ku is handled; other property names fall through the switch and change
			// nothing.
			case "typ_ku":
			  // combo box update
			      comboBoxTypedTyp_ku.Value = Model.typ_ku;
			
			
					// validation result update			
			SetValidationResult(Model.ValidateTyp_ku, labelTyp_kuError);
					break;
			}
		}

		#endregion

		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_comboBoxTypedTyp_ku;
		public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedTyp_ku;
		public System.Windows.Forms.LinkLabel linkLabelTyp_ku_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelTyp_ku_RefResolver2;
		public System.Windows.Forms.Label labelTyp_kuError;
	}
}
