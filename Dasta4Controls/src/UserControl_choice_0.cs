/*
 * A WinForms control that edits a two-way choice on a model: either a list of senders, shown in a
 * grid inside a group box, or a single delivery confirmation, opened through a link. BindExact
 * stores the model and attaches the button, link and radio handlers on the first bind only. It
 * then sets each radio button from whichever part the model holds. Each radio button has two
 * CheckedChanged handlers: the first shows its part and creates or restores the model's data, and
 * the second disables the other option and clears the other part from the model. Dialogs for
 * adding or editing wrap UserControlIsType or UserControlPdType in FormDialog and pass on this
 * control's Profile and Ctx, while the static hooks _isAdd and _isRemove can take over adding and
 * decide removal for every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
	public class UserControl_choice_0 : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public RadioButton radioButton_groupBoxIs;
		public GroupBox groupBoxIs;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_as;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOs;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnA;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIsAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIco;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcz;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcp;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPcz;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOddel;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOavl;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_typ;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_pois;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_lekar;
		public RadioButton radioButton_linkLabelExPd;
		public LinkLabelEx linkLabelExPd;
		public Label labelPdError;
		public DataGridViewEx dataGridViewEx_is;
		public Button button;
		public Button button2;
		public Button button3;
		public Label label_isError;
		/// <summary>
		/// Receives the bound choice model. When set, the add button calls it instead of showing
		/// the dialog, so the hook must put any new sender into the list itself.
		/// </summary>
		public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType.__choiceType_0> _isAdd { get; set; }
		/// <summary>
		/// Gets the bound choice and the sender behind one selected row, and its awaited result
		/// decides whether that row is removed.
		/// </summary>
		public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType, Task<bool>> _isRemove { get; set; }
		/// <summary>
		/// The handlers read this property when they fire, not when they were attached, so after a
		/// rebind they act on the new model.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType.__choiceType_0 Model { get; set; }
		public override IValidatable Validatable {
			get { return Model; }
		}
		public override ValidationProfile Profile { get; set; }
		public UserControl_choice_0() {
			InitializeComponent();
		}
		/// <summary>
		/// Set on the first bind and never reset, so handlers are attached once for the life of the
		/// control.
		/// </summary>
		private bool handlersAttached;
		/// <summary>
		/// Kept so the next bind with a different model can unsubscribe it from the previous one.
		/// </summary>
		private PropertyChangedEventHandler modelChanged;

		public override void Bind(IValidatable model) {
			// A model of any other type makes this cast throw InvalidCastException.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType.__choiceType_0)model);
		}
		public void BindExact(
				urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType.__choiceType_0 model
		) {
			// Binding the same model again does nothing; the control's handlers below are attached
			// on the first bind only.
			if (Model != model) {
				// Unsubscribing first means changes on the old model no longer reach the grid.
				if (Model != null && modelChanged != null) Model.PropertyChanged -= modelChanged;
				Model = model;
				// Read before the flag is set, so only the first bind sees true.
				bool attach = !handlersAttached;
				handlersAttached = true;
				if (attach) button.Click += delegate(Object o, EventArgs e) {
					// When set, this static hook replaces the default add dialog for every
					// instance of this control.
					if (_isAdd != null) _isAdd(Model);
					else {
						// The new sender gets its parent before binding, and it joins the list
						// only if the dialog closes with OK.
						UserControlIsType f = new UserControlIsType{Profile=Profile, Ctx = Ctx};
						f.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType{__Parent=Model});
						FormDialog dlg = new FormDialog(f){Text="odesilatel (odesílatelé) souboru (varianta pro DS4)"};
						if (dlg.ShowDialog()==DialogResult.OK) Model.@is.Add(f.Model);
					}
				};
				 if (attach) button2.Click += delegate (Object o, EventArgs e) {
					if (dataGridViewEx_is.SelectedRows.Count > 0) {
						// Only the first selected row is edited. The dialog edits that item in
						// place, so its result is not checked.
						urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType model = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType)dataGridViewEx_is.SelectedRows[0].DataBoundItem;
						UserControlIsType f = new UserControlIsType{Profile=Profile, Ctx = Ctx};
						f.BindExact(model);
						FormDialog dlg = new FormDialog(f){Text="odesilatel (odesílatelé) souboru (varianta pro DS4)"};
						dlg.ShowDialog();
					}
				};

				 // Each selected row waits for the remove hook. A false answer stops the loop, and
				 // rows removed before it stay removed. With no hook, all selected rows are
				 // removed.
				 if (attach) button3.Click += async delegate(Object o, EventArgs e) {
					foreach (DataGridViewRow row in dataGridViewEx_is.SelectedRows.Cast<DataGridViewRow>()) {
						if (_isRemove==null || await _isRemove(Model, (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType)row.DataBoundItem))
							dataGridViewEx_is.Rows.Remove(row);
						else break;
					}
				};
				 if (attach) linkLabelExPd.Click += delegate(Object o, EventArgs e) {
					// With no delivery confirmation there is nothing to open, so the click is
					// ignored.
					if (Model.pd==null)
						return;
					UserControlPdType f = new UserControlPdType{Profile=Profile, Ctx = Ctx};
					f.BindExact(Model.pd);
					FormDialog dlg = new FormDialog(f){Text="potvrzení doručení souboru (=zpětné hlášení)"};
					dlg.ShowDialog();
				};
				// The grid is created only when there are senders to show.
				if (Model.@is!=null && Model.@is.Count>0) {
					 // The grid may already exist from an earlier bind or from a radio change, and
					 // it is then reused.
					 if (dataGridViewEx_is == null)
						Init_dataGridViewEx_is();
					dataGridViewEx_is.BindExact(Model.@is);
				}
				 // The sender option counts as chosen only for a non-empty list, so an empty list
				 // starts unchecked with the group hidden.
				 groupBoxIs.Visible = radioButton_groupBoxIs.Checked = Model.@is != null && Model.@is.Count > 0;
				// This handler and the one added later on the same event run in the order they
				// were added. This one creates the grid first, because the later handler reads the
				// grid's model.
				if (attach) radioButton_groupBoxIs.CheckedChanged += delegate(Object o, EventArgs e) {
					if (radioButton_groupBoxIs.Checked) {
						groupBoxIs.Visible = true;
						 if (dataGridViewEx_is == null)
							Init_dataGridViewEx_is();
							// Reusing the list the grid already holds keeps senders entered before
							// the user switched away and back.
							if (Model.@is == null) Model.@is = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType>)dataGridViewEx_is.Model ?? new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType>();
						dataGridViewEx_is.BindExact(Model.@is);
					} else {
						// The grid keeps its list after the model's list is cleared, so choosing
						// senders again can restore it.
						Model.@is = null;
						groupBoxIs.Visible = false;
					}
					VerticalFlowLayout.DoLayout(this);
				};
				// With no confirmation the link keeps whatever model it had before, which the
				// radio handler can reuse later.
				if (Model.pd!=null) {
					linkLabelExPd.BindExact(Model.pd);
				}
				 // The pd radio's handlers are attached only after this line, so on the first bind
				 // this assignment runs none of them. On later binds, every attached handler whose
				 // Checked value changes does run.
				 linkLabelExPd.Visible = radioButton_linkLabelExPd.Checked = Model.pd != null;
				if (attach) radioButton_linkLabelExPd.CheckedChanged += delegate(Object o, EventArgs e) {
					if (radioButton_linkLabelExPd.Checked) {
						linkLabelExPd.Visible = true;
						// As with senders, an earlier confirmation held by the link is reused
						// before a new one is created.
						if (Model.pd==null) Model.pd = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pdType)linkLabelExPd.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pdType();
						linkLabelExPd.BindExact(Model.pd);
					} else {
						// The link keeps its model, so choosing the confirmation again can restore
						// it.
						Model.pd = null;
						linkLabelExPd.Visible = false;
					}
				};
				if (attach) radioButton_groupBoxIs.CheckedChanged += delegate(Object o, EventArgs e) {
					RadioButton_groupBoxIsCheckedChanged();
				};
				if (attach) radioButton_linkLabelExPd.CheckedChanged += delegate(Object o, EventArgs e) {
					RadioButton_linkLabelExPdCheckedChanged();
				};
				// Only a change to "_is" rebinds the grid, which keeps it pointing at the model's
				// current list.
				modelChanged = delegate(object o, PropertyChangedEventArgs e) {
					if (e.PropertyName == "_is") {
						dataGridViewEx_is.DataSource = Model.@is;
					}
				};
				// Subscribes on the new model, which Model now also refers to.
				model.PropertyChanged+=modelChanged;
				// Shown and hidden parts change the control's height, so the layout is redone
				// after visibility is set.
				VerticalFlowLayout.DoLayout(this);
				// Runs only after the handlers, the grid and the visibility are all set for the
				// new model.
				OnBound();
			}
		}
		/// <summary>
		/// The two choices exclude each other. Choosing senders disables the confirmation link and
		/// clears the confirmation from the model.
		/// </summary>
		public void RadioButton_groupBoxIsCheckedChanged() {
			// Enabled and Visible both follow Checked, so unchecking hides and disables the group.
			groupBoxIs.Enabled = groupBoxIs.Visible = radioButton_groupBoxIs.Checked;
			if (radioButton_groupBoxIs.Checked) {
				// The first CheckedChanged handler has already created and bound the grid, so the
				// else branch is the usual path; it writes back the same list that handler bound.
				if (dataGridViewEx_is == null) {
					Init_dataGridViewEx_is();
					dataGridViewEx_is.BindExact(Model.@is);
				} else Model.@is = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType>)dataGridViewEx_is.Model;
				if (linkLabelExPd!=null)
					linkLabelExPd.Enabled = false;
				// Only the model loses the confirmation; the link still holds it.
				Model.pd = null;
			}
		}
		/// <summary>
		/// Choosing the confirmation takes the link's model and clears the senders, mirroring the
		/// sender choice.
		/// </summary>
		public void RadioButton_linkLabelExPdCheckedChanged() {
			linkLabelExPd.Enabled = linkLabelExPd.Visible = radioButton_linkLabelExPd.Checked;
			if (radioButton_linkLabelExPd.Checked) {
				// The first pd handler runs before this one and binds the link to Model.pd, so
				// this reads back that same confirmation.
				Model.pd = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pdType)linkLabelExPd.Model;
				if (groupBoxIs!=null)
					groupBoxIs.Enabled = false;
				// The grid keeps its list, so choosing senders again can restore it.
				Model.@is = null;
			}
		}

		/// <summary>
		/// Creates the controls and columns, but adds the columns to no grid; the grid is added
		/// later by Init_dataGridViewEx_is. The three rows stack vertically: the sender radio at y
		/// 5, its 21-pixel height puts the group box at 26, and the box's 238-pixel height puts the
		/// confirmation row at 26 + 238 = 264.
		/// </summary>
		public void InitializeComponent() {
			this.radioButton_groupBoxIs = new System.Windows.Forms.RadioButton();
			this.groupBoxIs = new System.Windows.Forms.GroupBox();
			this.dataGridViewTextBoxColumn_as = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnOs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIsAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIco = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIcz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIcp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPcz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnOddel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnOavl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSr_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSr_pois = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSr_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSr_lekar = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.radioButton_linkLabelExPd = new System.Windows.Forms.RadioButton();
			this.linkLabelExPd = new obvaRel.Controls.LinkLabelEx();
			this.labelPdError = new System.Windows.Forms.Label();
			this.button = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.label_isError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(radioButton_groupBoxIs);
			this.Controls.Add(groupBoxIs);
			this.Controls.Add(radioButton_linkLabelExPd);
			this.Controls.Add(linkLabelExPd);
			this.Controls.Add(labelPdError);
			this.radioButton_groupBoxIs.Name = "radioButton_groupBoxIs";
			this.radioButton_groupBoxIs.Location= new System.Drawing.Point(5, 5);
			this.radioButton_groupBoxIs.Size= new System.Drawing.Size(150, 21);
			this.radioButton_groupBoxIs.Text = "odesilatel (odesílatelé) souboru (varianta pro DS4)";
			this.radioButton_groupBoxIs.AutoEllipsis = true;
			this.radioButton_groupBoxIs.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_groupBoxIs.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.groupBoxIs.Name = "groupBoxIs";
			this.groupBoxIs.Location= new System.Drawing.Point(5, 26);
			this.groupBoxIs.Size= new System.Drawing.Size(634, 238);
			this.groupBoxIs.Text = "odesilatel (odesílatelé) souboru (varianta pro DS4)";
			this.groupBoxIs.Padding = new System.Windows.Forms.Padding(2,2,2,2);
			this.groupBoxIs.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.groupBoxIs.Controls.Add(button);
			this.groupBoxIs.Controls.Add(button2);
			this.groupBoxIs.Controls.Add(button3);
			this.groupBoxIs.Controls.Add(label_isError);
			this.dataGridViewTextBoxColumn_as.Name = "dataGridViewTextBoxColumn_as";
			this.dataGridViewTextBoxColumn_as.HeaderText = "adresa - spojení";
			this.dataGridViewTextBoxColumn_as.DataPropertyName = "_as";
			this.dataGridViewTextBoxColumnOs.Name = "dataGridViewTextBoxColumnOs";
			this.dataGridViewTextBoxColumnOs.HeaderText = "odesílatel - spojení";
			this.dataGridViewTextBoxColumnOs.DataPropertyName = "os";
			this.dataGridViewTextBoxColumnA.Name = "dataGridViewTextBoxColumnA";
			this.dataGridViewTextBoxColumnA.HeaderText = "adresa odesílatele";
			this.dataGridViewTextBoxColumnA.DataPropertyName = "a";
			this.dataGridViewTextBoxColumnAny.Name = "dataGridViewTextBoxColumnAny";
			this.dataGridViewTextBoxColumnAny.HeaderText = "any";
			this.dataGridViewTextBoxColumnAny.DataPropertyName = "any";
			this.dataGridViewTextBoxColumnIsAny.Name = "dataGridViewTextBoxColumnIsAny";
			this.dataGridViewTextBoxColumnIsAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnIsAny.DataPropertyName = "isAny";
			this.dataGridViewTextBoxColumnIco.Name = "dataGridViewTextBoxColumnIco";
			this.dataGridViewTextBoxColumnIco.HeaderText = "IČ identifikace právního subjektu ZZ odesílatele";
			this.dataGridViewTextBoxColumnIco.DataPropertyName = "ico";
			this.dataGridViewTextBoxColumnIcz.Name = "dataGridViewTextBoxColumnIcz";
			this.dataGridViewTextBoxColumnIcz.HeaderText = "identifikační číslo ZZ pracoviště odesílatele";
			this.dataGridViewTextBoxColumnIcz.DataPropertyName = "icz";
			this.dataGridViewTextBoxColumnIcp.Name = "dataGridViewTextBoxColumnIcp";
			this.dataGridViewTextBoxColumnIcp.HeaderText = "identifikační číslo pracoviště odesílatele";
			this.dataGridViewTextBoxColumnIcp.DataPropertyName = "icp";
			this.dataGridViewTextBoxColumnIcl.Name = "dataGridViewTextBoxColumnIcl";
			this.dataGridViewTextBoxColumnIcl.HeaderText = "identifikační číslo lékaře odesílatele";
			this.dataGridViewTextBoxColumnIcl.DataPropertyName = "icl";
			this.dataGridViewTextBoxColumnPcz.Name = "dataGridViewTextBoxColumnPcz";
			this.dataGridViewTextBoxColumnPcz.HeaderText = "pořadové číslo ZZ pracoviště odesílatele";
			this.dataGridViewTextBoxColumnPcz.DataPropertyName = "pcz";
			this.dataGridViewTextBoxColumnOddel.Name = "dataGridViewTextBoxColumnOddel";
			this.dataGridViewTextBoxColumnOddel.HeaderText = "oddělení odesílatele";
			this.dataGridViewTextBoxColumnOddel.DataPropertyName = "oddel";
			this.dataGridViewTextBoxColumnOavl.Name = "dataGridViewTextBoxColumnOavl";
			this.dataGridViewTextBoxColumnOavl.HeaderText = "osvědčení o autorizaci vydaného laboratoři";
			this.dataGridViewTextBoxColumnOavl.DataPropertyName = "oavl";
			this.dataGridViewTextBoxColumnSr_typ.Name = "dataGridViewTextBoxColumnSr_typ";
			this.dataGridViewTextBoxColumnSr_typ.HeaderText = "typ odesílatele (SR)";
			this.dataGridViewTextBoxColumnSr_typ.DataPropertyName = "sr_typ";
			this.dataGridViewTextBoxColumnSr_pois.Name = "dataGridViewTextBoxColumnSr_pois";
			this.dataGridViewTextBoxColumnSr_pois.HeaderText = "kód pojišťovny odesílatele (SR)";
			this.dataGridViewTextBoxColumnSr_pois.DataPropertyName = "sr_pois";
			this.dataGridViewTextBoxColumnSr_kod.Name = "dataGridViewTextBoxColumnSr_kod";
			this.dataGridViewTextBoxColumnSr_kod.HeaderText = "kód PZS odesílatele (SR)";
			this.dataGridViewTextBoxColumnSr_kod.DataPropertyName = "sr_kod";
			this.dataGridViewTextBoxColumnSr_lekar.Name = "dataGridViewTextBoxColumnSr_lekar";
			this.dataGridViewTextBoxColumnSr_lekar.HeaderText = "kód lékaře odesílatele (SR)";
			this.dataGridViewTextBoxColumnSr_lekar.DataPropertyName = "sr_lekar";
			this.radioButton_linkLabelExPd.Name = "radioButton_linkLabelExPd";
			this.radioButton_linkLabelExPd.Location= new System.Drawing.Point(5, 264);
			this.radioButton_linkLabelExPd.Size= new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExPd.Text = "potvrzení doručení souboru (=zpětné hlášení)";
			this.radioButton_linkLabelExPd.AutoEllipsis = true;
			radioButton_linkLabelExPd.SetToolTip("pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#pd_pok\">viz pd - pokyny</a>");
			this.radioButton_linkLabelExPd.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExPd.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExPd.Name = "linkLabelExPd";
			this.linkLabelExPd.Location= new System.Drawing.Point(156, 264);
			this.linkLabelExPd.Size= new System.Drawing.Size(300, 21);
			this.linkLabelExPd.Text = "Zobrazit";
			linkLabelExPd.SetToolTip("pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#pd_pok\">viz pd - pokyny</a>");
			this.linkLabelExPd.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExPd.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPdError.Name = "labelPdError";
			this.labelPdError.Location= new System.Drawing.Point(457, 264);
			this.labelPdError.Size= new System.Drawing.Size(150, 21);
			this.labelPdError.AutoEllipsis = true;
			this.labelPdError.ForeColor=System.Drawing.Color.Red;
			this.labelPdError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPdError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.button.Name = "button";
			this.button.Location= new System.Drawing.Point(553, 15);
			this.button.Size= new System.Drawing.Size(80, 21);
			this.button.Text = "Přidat";
			this.button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.button.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.button2.Name = "button2";
			this.button2.Location= new System.Drawing.Point(553, 36);
			this.button2.Size= new System.Drawing.Size(80, 21);
			this.button2.Text = "Upravit";
			this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.button2.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.button3.Name = "button3";
			this.button3.Location= new System.Drawing.Point(553, 57);
			this.button3.Size= new System.Drawing.Size(80, 21);
			this.button3.Text = "Smazat";
			this.button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button3.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.button3.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_isError.Name = "label_isError";
			this.label_isError.Location= new System.Drawing.Point(2, 215);
			this.label_isError.Size= new System.Drawing.Size(150, 21);
			this.label_isError.AutoEllipsis = true;
			this.label_isError.ForeColor=System.Drawing.Color.Red;
			this.label_isError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_isError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(644, 290);
			this.Name = "userControl_choice_0";
			this.Text = "userControl_choice_0";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// The grid is built on demand. Its columns are the ones created in InitializeComponent,
		/// and each column maps to a sender property through DataPropertyName.
		/// </summary>
		public void Init_dataGridViewEx_is() {
			dataGridViewEx_is = new DataGridViewEx();
			// Adding the grid to the group box means it is shown, hidden and disabled together
			// with the box.
			groupBoxIs.Controls.Add(dataGridViewEx_is);
			dataGridViewEx_is.Name = "dataGridViewEx_is";
			dataGridViewEx_is.Location=new System.Drawing.Point(2, 15);
			// Width 550 from x 2 ends at 552, just left of the buttons at x 553.
			dataGridViewEx_is.Size=new System.Drawing.Size(550, 200);
			// Rows are added only through the add button, so new senders pass through the dialog
			// and the add hook.
			dataGridViewEx_is.AllowUserToAddRows = false;
			dataGridViewEx_is.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dataGridViewEx_is.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewEx_is.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridViewEx_is.InitDragDropSupport();
			// Callers create the grid only while the field is null, so these column objects go
			// into a single grid.
			dataGridViewEx_is.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				dataGridViewTextBoxColumn_as,
				dataGridViewTextBoxColumnOs,
				dataGridViewTextBoxColumnA,
				dataGridViewTextBoxColumnAny,
				dataGridViewTextBoxColumnIsAny,
				dataGridViewTextBoxColumnIco,
				dataGridViewTextBoxColumnIcz,
				dataGridViewTextBoxColumnIcp,
				dataGridViewTextBoxColumnIcl,
				dataGridViewTextBoxColumnPcz,
				dataGridViewTextBoxColumnOddel,
				dataGridViewTextBoxColumnOavl,
				dataGridViewTextBoxColumnSr_typ,
				dataGridViewTextBoxColumnSr_pois,
				dataGridViewTextBoxColumnSr_kod,
				dataGridViewTextBoxColumnSr_lekar
			});
			dataGridViewEx_is.SetToolTip("pokyny: pokud ur=\"N\", musí být použit element \"is\" právě jedenkrát poznámky: 1. tito odesílatelé se podílejí na souboru 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#is_pozn\">is - poznámky</a>");
			dataGridViewEx_is.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			dataGridViewEx_is.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		}
		/// <summary>
		/// Lists the string form of each field, separated by commas.
		/// </summary>
		public override string ToString() {
			string[] os={
				components+"",
				radioButton_groupBoxIs+"",
				groupBoxIs+"",
				dataGridViewTextBoxColumn_as+"",
				dataGridViewTextBoxColumnOs+"",
				dataGridViewTextBoxColumnA+"",
				dataGridViewTextBoxColumnAny+"",
				dataGridViewTextBoxColumnIsAny+"",
				dataGridViewTextBoxColumnIco+"",
				dataGridViewTextBoxColumnIcz+"",
				dataGridViewTextBoxColumnIcp+"",
				dataGridViewTextBoxColumnIcl+"",
				dataGridViewTextBoxColumnPcz+"",
				dataGridViewTextBoxColumnOddel+"",
				dataGridViewTextBoxColumnOavl+"",
				dataGridViewTextBoxColumnSr_typ+"",
				dataGridViewTextBoxColumnSr_pois+"",
				dataGridViewTextBoxColumnSr_kod+"",
				dataGridViewTextBoxColumnSr_lekar+"",
				radioButton_linkLabelExPd+"",
				linkLabelExPd+"",
				labelPdError+"",
				dataGridViewEx_is+"",
				button+"",
				button2+"",
				button3+"",
				label_isError+"",
			};
			// Concatenating with "" turns null fields into empty strings, and these are dropped
			// from the joined result.
			return LinqUtil.Join(os.Where(o => o != ""), ", ");
		}
	}
}
