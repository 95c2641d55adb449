/*
 * A Windows Forms control that edits the _sequence_0 list of an X509Data model in a grid, with
 * add, edit and delete buttons. BindExact stores the model, attaches the button handlers, binds
 * the grid to the list and runs the vertical layout. Editing, by button or double-click, opens the
 * selected item in a UserControl_sequence_02 inside a FormDialog. Two static hooks, shared by
 * every instance, can replace the built-in add dialog and decide whether each selected row may be
 * removed.
 */
namespace XmlDSig
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using obvaRel.Controls;
	using obvaRel.Util;
	using System.Windows.Forms;
	using Xsd=obvaRel.Xsd;

	using http___www_w3_org_2000_09_xmldsig_;
	

	public class UserControlX509Data : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
		public System.Windows.Forms.GroupBox groupBox_sequence_0;
		public DataGridViewEx dataGridViewEx_sequence_0;
		public System.Windows.Forms.Button button;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.Button button3;
		/// <summary>
		/// Static, so a value set here applies to all instances; when non-null it runs instead of
		/// the add dialog.
		/// </summary>
		static System.Action<X509DataType> addHandler; public static System.Action<X509DataType> _sequence_0Add {  get { return addHandler; }  set { addHandler = value; } }
		/// <summary>
		/// Awaited once per selected row; returning false stops removal at that row, and null
		/// removes every selected row unasked.
		/// </summary>
		static System.Func<X509DataType, X509DataType.__sequenceType_0, System.Threading.Tasks.Task<bool> > removeHandler; public static System.Func<X509DataType, X509DataType.__sequenceType_0, System.Threading.Tasks.Task<bool> > _sequence_0Remove {  get { return removeHandler; }  set { removeHandler = value; } }
		X509Data boundModel; public X509Data Model {  get { return boundModel; }  set { boundModel = value; } }
		public override Xsd.IValidatable Validatable {  get { return Model; } }
		Xsd.ValidationProfile validationProfile; public override Xsd.ValidationProfile Profile {  get { return validationProfile; }  set { validationProfile = value; } }


		public UserControlX509Data()
		{
			InitializeComponent();
		}
		
		public override void Bind(Xsd.IValidatable model)
		{
			BindExact((X509Data)model);
		}
		
		public void BindExact(X509Data model)
		{
			// Rebinding the same model returns before any click handler is attached again.
			if (Model == model) return;
			Model = model;
			button.Click += delegate
			{
				if (_sequence_0Add != null) _sequence_0Add(Model);
				else { UserControl_sequence_02 o = new UserControl_sequence_02 { Profile = Profile, Ctx = Ctx };
					// The new item gets Model as __Parent before the dialog opens, and it is added
					// to the list only on OK.
					o.BindExact(new X509DataType.__sequenceType_0 { __Parent=Model }); FormDialog d = new FormDialog(o) { Text="_sequence_0" }; if (d.ShowDialog() == DialogResult.OK) Model._sequence_0.Add(o.Model); }
			};
			button2.Click += delegate
			{
				if (dataGridViewEx_sequence_0.SelectedRows.Count > 0)
				{
					var o = (X509DataType.__sequenceType_0)dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
					UserControl_sequence_02 p = new UserControl_sequence_02 { Profile = Profile, Ctx = Ctx };
					p.BindExact(o); FormDialog d = new FormDialog(p) { Text="_sequence_0" }; d.ShowDialog();
				}
			};
			button3.Click += async delegate
			{
				var v = (from DataGridViewRow o in dataGridViewEx_sequence_0.SelectedRows select o).GetEnumerator();
				// The finally disposes the row enumerator even when the remove hook throws.
				try
				{	while (v.MoveNext()) { var x = v.Current;
						if (_sequence_0Remove == null || await _sequence_0Remove(Model, (X509DataType.__sequenceType_0)x.DataBoundItem))
							dataGridViewEx_sequence_0.Rows.Remove(x);
						else break;
					}
				}
				finally { if (v != null) v.Dispose(); }
			};
			dataGridViewEx_sequence_0.DataSource = Model._sequence_0;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		
		public void InitializeComponent()
		{
			dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			groupBox_sequence_0 = new System.Windows.Forms.GroupBox();
			dataGridViewEx_sequence_0 = new obvaRel.Controls.DataGridViewEx();
			button = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			button3 = new System.Windows.Forms.Button();
			
			
			SuspendLayout();
			
			// form
			Controls.Add(groupBox_sequence_0);
			
			// grid
			dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
			
			dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
			dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
			dataGridViewTextBoxColumn_choice_0.Width = 300;
			
			groupBox_sequence_0.Name = "groupBox_sequence_0";
			
			groupBox_sequence_0.Location = new System.Drawing.Point(5, 5);
			groupBox_sequence_0.Size = new System.Drawing.Size(634, 217);
			groupBox_sequence_0.Text = "_sequence_0";

			groupBox_sequence_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			groupBox_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			groupBox_sequence_0.Controls.Add(dataGridViewEx_sequence_0);
			groupBox_sequence_0.Controls.Add(button);
			groupBox_sequence_0.Controls.Add(button2);
			groupBox_sequence_0.Controls.Add(button3);
			dataGridViewEx_sequence_0.Name = "dataGridViewEx_sequence_0";
			
			dataGridViewEx_sequence_0.Location = new System.Drawing.Point(2, 15);
			dataGridViewEx_sequence_0.Size = new System.Drawing.Size(550, 200);
			dataGridViewEx_sequence_0.AllowUserToAddRows = false;
			dataGridViewEx_sequence_0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			dataGridViewEx_sequence_0.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			
			dataGridViewEx_sequence_0.DoubleClick += delegate
			{
				if (dataGridViewEx_sequence_0.SelectedRows.Count > 0)
				{
					var o = (X509DataType.__sequenceType_0)dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
					UserControl_sequence_02 p = new UserControl_sequence_02 { Profile = Profile, Ctx = Ctx };
					p.BindExact(o); FormDialog d = new FormDialog(p) { Text="_sequence_0" }; d.ShowDialog();
				}
			};
			
			dataGridViewEx_sequence_0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			dataGridViewTextBoxColumn_choice_0});
			dataGridViewEx_sequence_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			dataGridViewEx_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			button.Name = "button";
			
			button.Location = new System.Drawing.Point(552, 15);
			button.Size = new System.Drawing.Size(80, 21);
			button.Text = "Přidat";
			button.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			button2.Name = "button2";
			
			button2.Location = new System.Drawing.Point(552, 36);
			button2.Size = new System.Drawing.Size(80, 21);
			button2.Text = "Upravit";
			button2.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			button3.Name = "button3";
			
			button3.Location = new System.Drawing.Point(552, 57);
			button3.Size = new System.Drawing.Size(80, 21);
			button3.Text = "Smazat";
			button3.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			ClientSize = new System.Drawing.Size(644, 227);
			Name = "userControlX509Data";
			Text = "userControlX509Data";
			
			ResumeLayout(false);
		}
		
		public override string ToString()
		{
			// Concatenating with "" turns null members into empty strings, which the filter drops
			// before joining.
			var v = new[] { components+"", dataGridViewTextBoxColumn_choice_0+"", groupBox_sequence_0+"", dataGridViewEx_sequence_0+"", button+"", button2+"", button3+"" };
			return v.Where(o => o != "").Join(", ");
		}
	}
}
