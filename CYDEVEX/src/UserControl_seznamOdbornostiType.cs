/*
 * A WinForms control for editing a bound model's list of string codes, shown in a list box.
 * Binding points the list box at the model's list and reruns vertical layout. Add, edit (button or
 * double-click) and delete change that list; add and edit open a modal dialog with a single-code
 * editor that gets this control's Profile and Ctx, and commit only on OK. Delete removes the
 * selected indices highest first, so earlier removals don't shift later ones.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Xsd = obvaRel.Xsd;

using obvaRel.Util;

#pragma warning disable 108, 109

namespace CYDEVEX
{
	public class UserControl_seznamOdbornostiType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		#region Designer
		public global::System.ComponentModel.IContainer components;public global::System.Windows.Forms.Label label_groupBoxDgvWrapper;public global::System.Windows.Forms.Label labelKodOdbornostiError;public global::System.Windows.Forms.GroupBox groupBoxDgvWrapper;public global::System.Windows.Forms.ListBox listBoxKodOdbornosti;public global::System.Windows.Forms.Button button;public global::System.Windows.Forms.Button button2;public global::System.Windows.Forms.Button button3;
		#endregion
		public CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType Model { get; set; }
		/// <summary>
		/// Returns null until BindExact has run.
		/// </summary>
		public override Xsd::IValidatable Validatable { get{return Model;} }
		public UserControl_seznamOdbornostiType()
		{
			InitializeComponent();
		}
		public override void Bind(Xsd::IValidatable model)
		{
			BindExact((CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType)model);
		}
		public void BindExact(CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType model)
		{
			// Reference check: binding the same instance again skips the data source reset, layout
			// and OnBound.
			if(Model == model) return;
			Model = model;
			
			// The list box reads the model's own list, which the button handlers edit.
			listBoxKodOdbornosti.DataSource = Model.kodOdbornosti;
			
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		private Xsd::ValidationProfile profile;
		public override Xsd::ValidationProfile Profile { get{return profile;} set{profile=value;} }
		#region Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_groupBoxDgvWrapper = new Label();
			this.labelKodOdbornostiError = new Label();
			this.groupBoxDgvWrapper = new GroupBox();
			this.listBoxKodOdbornosti = new ListBox();
			this.button = new Button();
			this.button2 = new Button();
			this.button3 = new Button();
			this.SuspendLayout();
	
			this.Controls.Add(this.label_groupBoxDgvWrapper);
			this.Controls.Add(this.labelKodOdbornostiError);
			this.Controls.Add(this.groupBoxDgvWrapper);
	
			// 
			// label_groupBoxDgvWrapper
			// 
			this.label_groupBoxDgvWrapper.Name = "label_groupBoxDgvWrapper";
			this.label_groupBoxDgvWrapper.Location = new System.Drawing.Point(5, 5);
			this.label_groupBoxDgvWrapper.Size = new System.Drawing.Size(150, 21);
			this.label_groupBoxDgvWrapper.Text = "kodOdbornosti";
			this.label_groupBoxDgvWrapper.AutoEllipsis=true;
			this.label_groupBoxDgvWrapper.Padding=new Padding(0,0,0,0);
			this.label_groupBoxDgvWrapper.Margin=new Padding(0,0,0,0);
			// 
			// labelKodOdbornostiError
			// 
			this.labelKodOdbornostiError.Name = "labelKodOdbornostiError";
			this.labelKodOdbornostiError.Location = new System.Drawing.Point(5, 26);
			this.labelKodOdbornostiError.Size = new System.Drawing.Size(150, 21);
			this.labelKodOdbornostiError.AutoEllipsis=true;
			this.labelKodOdbornostiError.ForeColor = Color.Red;
			this.labelKodOdbornostiError.Padding=new Padding(0,0,0,0);
			this.labelKodOdbornostiError.Margin=new Padding(0,0,0,0);
			// 
			// groupBoxDgvWrapper
			// 
			this.groupBoxDgvWrapper.Name = "groupBoxDgvWrapper";
			this.groupBoxDgvWrapper.Location = new System.Drawing.Point(5, 47);
			this.groupBoxDgvWrapper.Size = new System.Drawing.Size(654, 117);
			this.groupBoxDgvWrapper.Text = "kodOdbornosti";
			this.groupBoxDgvWrapper.Padding=new Padding(2,2,2,2);
			this.groupBoxDgvWrapper.Margin=new Padding(0,0,0,0);
			this.groupBoxDgvWrapper.Controls.Add(this.listBoxKodOdbornosti);
			this.groupBoxDgvWrapper.Controls.Add(this.button);
			this.groupBoxDgvWrapper.Controls.Add(this.button2);
			this.groupBoxDgvWrapper.Controls.Add(this.button3);
			// 
			// listBoxKodOdbornosti
			// 
			this.listBoxKodOdbornosti.Name = "listBoxKodOdbornosti";
			this.listBoxKodOdbornosti.Location = new System.Drawing.Point(2, 15);
			this.listBoxKodOdbornosti.Size = new System.Drawing.Size(550, 100);
			this.listBoxKodOdbornosti.DoubleClick += (o,e)=>
			{
				if(listBoxKodOdbornosti.SelectedItems.Count > 0)
				{
					UserControlKodOdbornostiWrapper userControl=new UserControlKodOdbornostiWrapper{Profile=this.Profile,Ctx=this.Ctx};
					KodOdbornostiWrapper model = new KodOdbornostiWrapper(){kodOdbornosti=(String)listBoxKodOdbornosti.SelectedValue
					};
					userControl.BindExact(model);
					if(new obvaRel.Controls.FormDialog(userControl){Text="kodOdbornosti"}.ShowDialog()==DialogResult.OK)
						Model.kodOdbornosti[listBoxKodOdbornosti.SelectedIndex]=model.kodOdbornosti;
				}
			};
			this.listBoxKodOdbornosti.Padding=new Padding(0,0,0,0);
			this.listBoxKodOdbornosti.Margin=new Padding(0,0,0,0);
			// 
			// button
			// 
			this.button.Name = "button";
			this.button.Location = new System.Drawing.Point(552, 15);
			this.button.Size = new System.Drawing.Size(100, 21);
			this.button.Text = "Přidat";
			this.button.Click += (o,e)=>
			{
				UserControlKodOdbornostiWrapper userControl=new UserControlKodOdbornostiWrapper{Profile=this.Profile,Ctx=this.Ctx};
				KodOdbornostiWrapper model = new KodOdbornostiWrapper(){ __Parent=Model};
				userControl.BindExact(model);
				if(new obvaRel.Controls.FormDialog(userControl){Text="kodOdbornosti"}.ShowDialog()==DialogResult.OK)
					Model.kodOdbornosti.Add(model.kodOdbornosti);
			};
			this.button.Padding=new Padding(0,0,0,0);
			this.button.Margin=new Padding(0,0,0,0);
			// 
			// button2
			// 
			this.button2.Name = "button2";
			this.button2.Location = new System.Drawing.Point(552, 36);
			this.button2.Size = new System.Drawing.Size(100, 21);
			this.button2.Text = "Upravit";
			this.button2.Click += (o,e)=>
			{
				if(listBoxKodOdbornosti.SelectedItems.Count > 0)
				{
					UserControlKodOdbornostiWrapper userControl=new UserControlKodOdbornostiWrapper{Profile=this.Profile,Ctx=this.Ctx};
					KodOdbornostiWrapper model = new KodOdbornostiWrapper(){kodOdbornosti=(String)listBoxKodOdbornosti.SelectedValue
					};
					userControl.BindExact(model);
					if(new obvaRel.Controls.FormDialog(userControl){Text="kodOdbornosti"}.ShowDialog()==DialogResult.OK)
						Model.kodOdbornosti[listBoxKodOdbornosti.SelectedIndex]=model.kodOdbornosti;
				}
			};
			this.button2.Padding=new Padding(0,0,0,0);
			this.button2.Margin=new Padding(0,0,0,0);
			// 
			// button3
			// 
			this.button3.Name = "button3";
			this.button3.Location = new System.Drawing.Point(552, 57);
			this.button3.Size = new System.Drawing.Size(100, 21);
			this.button3.Text = "Smazat";
			this.button3.Click += (o,e)=>
			{
				var items=listBoxKodOdbornosti.SelectedIndices.Cast<int>().OrderByDescending(i=>i).ToArray();
				int index;
				for(int x=0;x<items.Length;Model.kodOdbornosti.RemoveAt(index), x++)
					index=items[x];
			};
			this.button3.Padding=new Padding(0,0,0,0);
			this.button3.Margin=new Padding(0,0,0,0);
			// 
			// raw UserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding=new Padding(5,5,5,5);
			this.Margin=new Padding(0,0,0,0);
			this.ClientSize = new System.Drawing.Size(664, 169);
			this.Name = "userControl_seznamOdbornostiType";
			this.Text = "userControl_seznamOdbornostiType";
			this.ResumeLayout(false);
		}
		#endregion
		#region Service
		public override string ToString()
		{
			string[] _=new String[]{""+components,""+label_groupBoxDgvWrapper,""+labelKodOdbornostiError,""+groupBoxDgvWrapper,""+listBoxKodOdbornosti,""+button,""+button2,""+button3};
			// Empty strings are dropped, and the rest are joined with ", ".
			return _.Where(o=>o!="").Join(", ");
		}
		
		#endregion Service
	}
}
#pragma warning restore 108, 109
