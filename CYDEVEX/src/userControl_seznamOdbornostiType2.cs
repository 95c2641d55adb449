/*
 * Shows the polozkaOdbornostiTyp items of a _seznamOdbornostiType model in a nine-column grid,
 * with buttons that add, edit and remove entries. BindExact stores the model and attaches the
 * button handlers once per instance. It then binds the grid straight to Model.odbornost, lays out
 * the control and calls OnBound. Add and remove can be replaced by static hooks shared by all
 * instances. Otherwise, adding and editing open UserControlPolozkaOdbornostiTyp in a FormDialog
 * that is given this control's Profile and Ctx. The constructor runs InitializeComponent first,
 * because BindExact needs the grid and buttons it creates.
 */
using System;
using System.Linq;
using CYDEVEX;
using CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1;
using static CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceResponse;
using System.ComponentModel;
using obvaRel.Controls;
using System.Windows.Forms;

namespace CYDEVEX
{
	public class UserControl_seznamOdbornostiType2: obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{ 
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnICZ;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnICP;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazevICP;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazevSZZ;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdravotniPojistovna;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatumRegistrace;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatumZahajeni;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatumUkonceni;
		public System.Windows.Forms.GroupBox groupBoxOdbornost;
		public obvaRel.Controls.DataGridViewEx dataGridViewExOdbornost;
		public System.Windows.Forms.Button button;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.Button button3;
		/// <summary>
		/// Static, so setting it changes the Add button of every instance at once; null restores
		/// the built-in dialog.
		/// </summary>
		public static Action<_seznamOdbornostiType> odbornostAdd { get; set; }
		/// <summary>
		/// Called for each selected row on delete; its task result decides whether that row is
		/// removed and whether deletion goes on to the next row.
		/// </summary>
		public static Func<_seznamOdbornostiType, polozkaOdbornostiTyp, System.Threading.Tasks.Task<bool>> odbornostRemove { get; set; }
		_seznamOdbornostiType _model;
		/// <summary>
		/// Set on the first bind and never cleared, so later binds to another model reuse the same
		/// handlers. They read Model when clicked, so they act on the current model.
		/// </summary>
		bool _handlersAttached;
		public _seznamOdbornostiType Model
		{
			get { return _model; }
			set { _model = value; }
		}
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				// Validation runs against the bound model, which is null until the first bind.
				return Model;
			}
		}
		obvaRel.Xsd.ValidationProfile _profile;
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get { return _profile; }
			set { _profile = value; }
		}
		public UserControl_seznamOdbornostiType2()
		{
			InitializeComponent();
		}
	
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{   
			
			// The cast throws InvalidCastException for any model that is not a
			// _seznamOdbornostiType.
			BindExact((_seznamOdbornostiType) model);
		}
	
		
		public void BindExact(_seznamOdbornostiType model)
		{
		    // Returning for the same model keeps the button handlers below from being attached a
		    // second time for one binding.
		    if (Model == model)
		        return;
			Model = model;
			if (!_handlersAttached)
			{
			_handlersAttached = true;
			
								
			button.Click += (o, e) =>
				{ 
					// A static odbornostAdd hook, when set, replaces the built-in dialog for every
					// instance of this control.
					if (odbornostAdd != null)
						odbornostAdd(Model);
					else
					{
						var uc = new UserControlPolozkaOdbornostiTyp {Profile = Profile, Ctx = this.Ctx};
						// The new item gets Model as __Parent before editing. It joins the list
						// only when the dialog returns OK, so Cancel leaves the list as it was.
						uc.BindExact(new polozkaOdbornostiTyp{__Parent =Model});
						var dlg = new obvaRel.Controls.FormDialog(uc) {Text = "odbornost"};
	
						if (dlg.ShowDialog() == DialogResult.OK)
							Model.odbornost.Add(uc.Model);
					}
				};
				
			button2.Click += (o, e) =>
				{
					// Only the first selected row is opened for editing.
					if (dataGridViewExOdbornost.SelectedRows.Count > 0)
					{
						// DataBoundItem is the list element itself, so the dialog works on the
						// object held in Model.odbornost.
						var polozka = ((polozkaOdbornostiTyp)(dataGridViewExOdbornost.SelectedRows[0].DataBoundItem));
						var uc = new UserControlPolozkaOdbornostiTyp {Profile = Profile, Ctx = this.Ctx};
						uc.BindExact(polozka);
						var dlg = new obvaRel.Controls.FormDialog(uc) {Text = "odbornost"};
						// The dialog result is not checked here, so nothing is re-added or undone
						// after either button.
						dlg.ShowDialog();
					}
				};
	
			button3.Click += async (o, e) =>
				{
					// Cast turns the untyped SelectedRows collection into a typed sequence for the
					// loop.
					foreach(DataGridViewRow row in dataGridViewExOdbornost.SelectedRows.Cast<DataGridViewRow>())
					{
						
						if (odbornostRemove!= null)
						{
							// Rows are handled one at a time, each waiting for the hook. A false
							// answer stops at that row, so it and later rows stay in the grid
							// while earlier ones stay removed.
							var ok = await odbornostRemove(Model, (polozkaOdbornostiTyp) row.DataBoundItem);
							if (!ok)
								break;
						}
	
						                                
						// With no odbornostRemove hook set, selected rows are removed without
						// asking.
						dataGridViewExOdbornost.Rows.Remove(row);
					}
				};
			
			}
			// The grid is bound straight to Model.odbornost, so additions and removals made
			// through it change that list.
			dataGridViewExOdbornost.DataSource = Model.odbornost;
			// Layout and OnBound run on every bind that changes the model, including a rebind to a
			// new one.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
	
	
		/// <summary>
		/// Each column's DataPropertyName links it to a property of the bound items.
		/// AllowUserToAddRows is false, so new rows come only from the Add button. Double-clicking
		/// a row opens the same editor as the edit button.
		/// </summary>
		public void InitializeComponent()
		{ 
			this.dataGridViewTextBoxColumnICZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnICP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNazevICP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNazevSZZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZdravotniPojistovna = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnOdbornost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDatumRegistrace = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDatumZahajeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDatumUkonceni = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBoxOdbornost = new System.Windows.Forms.GroupBox();
			this.dataGridViewExOdbornost = new obvaRel.Controls.DataGridViewEx();
			this.button = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.Controls.Add(this.groupBoxOdbornost);
			this.dataGridViewTextBoxColumnICZ.Name = "dataGridViewTextBoxColumnICZ";
			this.dataGridViewTextBoxColumnICZ.HeaderText = "ICZ";
			this.dataGridViewTextBoxColumnICZ.DataPropertyName = "ICZ";
			this.dataGridViewTextBoxColumnICP.Name = "dataGridViewTextBoxColumnICP";
			this.dataGridViewTextBoxColumnICP.HeaderText = "ICP";
			this.dataGridViewTextBoxColumnICP.DataPropertyName = "ICP";
			this.dataGridViewTextBoxColumnNazevICP.Name = "dataGridViewTextBoxColumnNazevICP";
			this.dataGridViewTextBoxColumnNazevICP.HeaderText = "nazevICP";
			this.dataGridViewTextBoxColumnNazevICP.DataPropertyName = "nazevICP";
			this.dataGridViewTextBoxColumnNazevSZZ.Name = "dataGridViewTextBoxColumnNazevSZZ";
			this.dataGridViewTextBoxColumnNazevSZZ.HeaderText = "nazevSZZ";
			this.dataGridViewTextBoxColumnNazevSZZ.DataPropertyName = "nazevSZZ";
			this.dataGridViewTextBoxColumnZdravotniPojistovna.Name = "dataGridViewTextBoxColumnZdravotniPojistovna";
			this.dataGridViewTextBoxColumnZdravotniPojistovna.HeaderText = "zdravotniPojistovna";
			this.dataGridViewTextBoxColumnZdravotniPojistovna.DataPropertyName = "zdravotniPojistovna";
			this.dataGridViewTextBoxColumnOdbornost.Name = "dataGridViewTextBoxColumnOdbornost";
			this.dataGridViewTextBoxColumnOdbornost.HeaderText = "odbornost";
			this.dataGridViewTextBoxColumnOdbornost.DataPropertyName = "odbornost";
			this.dataGridViewTextBoxColumnDatumRegistrace.Name = "dataGridViewTextBoxColumnDatumRegistrace";
			this.dataGridViewTextBoxColumnDatumRegistrace.HeaderText = "datumRegistrace";
			this.dataGridViewTextBoxColumnDatumRegistrace.DataPropertyName = "datumRegistrace";
			this.dataGridViewTextBoxColumnDatumZahajeni.Name = "dataGridViewTextBoxColumnDatumZahajeni";
			this.dataGridViewTextBoxColumnDatumZahajeni.HeaderText = "datumZahajeni";
			this.dataGridViewTextBoxColumnDatumZahajeni.DataPropertyName = "datumZahajeni";
			this.dataGridViewTextBoxColumnDatumUkonceni.Name = "dataGridViewTextBoxColumnDatumUkonceni";
			this.dataGridViewTextBoxColumnDatumUkonceni.HeaderText = "datumUkonceni";
			this.dataGridViewTextBoxColumnDatumUkonceni.DataPropertyName = "datumUkonceni";
			this.groupBoxOdbornost.Name = "groupBoxOdbornost";
			this.groupBoxOdbornost.Location = new System.Drawing.Point(5, 5);
			this.groupBoxOdbornost.Size = new System.Drawing.Size(634, 217);
			this.groupBoxOdbornost.Text = "odbornost";
			this.groupBoxOdbornost.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBoxOdbornost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.groupBoxOdbornost.Controls.Add(this.dataGridViewExOdbornost);
			this.groupBoxOdbornost.Controls.Add(this.button);
			this.groupBoxOdbornost.Controls.Add(this.button2);
			this.groupBoxOdbornost.Controls.Add(this.button3);
			this.dataGridViewExOdbornost.Name = "dataGridViewExOdbornost";
			this.dataGridViewExOdbornost.Location = new System.Drawing.Point(2, 15);
			this.dataGridViewExOdbornost.Size = new System.Drawing.Size(550, 200);
			this.dataGridViewExOdbornost.AllowUserToAddRows = false;
			this.dataGridViewExOdbornost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewExOdbornost.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExOdbornost.DoubleClick += (o, e) =>
			{
				if (dataGridViewExOdbornost.SelectedRows.Count > 0)
				{
					var model = ((polozkaOdbornostiTyp)(dataGridViewExOdbornost.SelectedRows[0].DataBoundItem));
					var uc = new UserControlPolozkaOdbornostiTyp {Profile = Profile, Ctx = this.Ctx};
					uc.BindExact(model);
					var dlg = new obvaRel.Controls.FormDialog(uc) {Text = "odbornost"};
					dlg.ShowDialog();
				}
			};
			this.dataGridViewExOdbornost.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnICZ, this.dataGridViewTextBoxColumnICP, this.dataGridViewTextBoxColumnNazevICP, this.dataGridViewTextBoxColumnNazevSZZ, this.dataGridViewTextBoxColumnZdravotniPojistovna, this.dataGridViewTextBoxColumnOdbornost, this.dataGridViewTextBoxColumnDatumRegistrace, this.dataGridViewTextBoxColumnDatumZahajeni, this.dataGridViewTextBoxColumnDatumUkonceni});
			this.dataGridViewExOdbornost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExOdbornost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button.Name = "button";
			this.button.Location = new System.Drawing.Point(552, 15);
			this.button.Size = new System.Drawing.Size(80, 21);
			this.button.Text = "Přidat";
			this.button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button2.Name = "button2";
			this.button2.Location = new System.Drawing.Point(552, 36);
			this.button2.Size = new System.Drawing.Size(80, 21);
			this.button2.Text = "Upravit";
			this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button3.Name = "button3";
			this.button3.Location = new System.Drawing.Point(552, 57);
			this.button3.Size = new System.Drawing.Size(80, 21);
			this.button3.Text = "Smazat";
			this.button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(644, 227);
			this.Name = "userControl_seznamOdbornostiType2";
			this.Text = "userControl_seznamOdbornostiType2";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// string.Concat turns a null field into "", and empty entries are dropped before joining
		/// with ", ".
		/// </summary>
		public override string ToString()
	    {
	        // Entries appear in field declaration order, so adding a field here changes the
	        // position of everything after it.
	        return obvaRel.Util.LinqUtil.Join((new[] {string.Concat(components),string.Concat(dataGridViewTextBoxColumnICZ),string.Concat(dataGridViewTextBoxColumnICP),string.Concat(dataGridViewTextBoxColumnNazevICP),string.Concat(dataGridViewTextBoxColumnNazevSZZ),string.Concat(dataGridViewTextBoxColumnZdravotniPojistovna),string.Concat(dataGridViewTextBoxColumnOdbornost),string.Concat(dataGridViewTextBoxColumnDatumRegistrace),string.Concat(dataGridViewTextBoxColumnDatumZahajeni),string.Concat(dataGridViewTextBoxColumnDatumUkonceni),string.Concat(groupBoxOdbornost),string.Concat(dataGridViewExOdbornost),string.Concat(button),string.Concat(button2),string.Concat(button3)}).Where(o=>o!=""), ", ");	        
	    }
	}
}
