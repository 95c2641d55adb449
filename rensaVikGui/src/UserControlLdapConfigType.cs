/*
 * Binds one LdapConfigType model to WinForms controls and keeps the two in step. Path and MemberOf
 * edits are written back through change handlers, and model PropertyChanged events are copied back
 * into the controls. The FailoverPaths and Authorization grids use the model's own lists as their
 * data sources. Their buttons open FormDialog windows that host child editor panels. BindExact is
 * the entry point; it attaches control handlers only on the first bind, and static hooks shared by
 * every instance can replace the add, remove and test actions.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace rensaVik {
	/// <summary>
	/// Editor panel for one LdapConfigType: main Path, the MemberOf admin group, and the
	/// FailoverPaths and Authorization lists, each with add, edit and delete buttons.
	/// </summary>
	public class UserControlLdapConfigType : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// When set, these static hooks replace the built-in add and remove behaviour for every
		/// instance of this panel.
		/// </summary>
		public static Action<https___ezprava_net_eZpravaWindowsServiceGui.LdapConfigType> FailoverPathsAdd { get; set; }
		/// <summary>
		/// Awaited once for each selected FailoverPaths row, with the model and that row's item;
		/// true lets the row be removed, and false ends the loop before the row is removed.
		/// </summary>
		public static Func<https___ezprava_net_eZpravaWindowsServiceGui.LdapConfigType, https___ezprava_net_eZpravaWindowsServiceGui.LdapPathType, System.Threading.Tasks.Task<bool>> FailoverPathsRemove { get; set; }
		public static Action<https___ezprava_net_eZpravaWindowsServiceGui.LdapConfigType> AuthorizationAdd { get; set; }
		/// <summary>
		/// Works like FailoverPathsRemove, but for selected Authorization rows.
		/// </summary>
		public static Func<https___ezprava_net_eZpravaWindowsServiceGui.LdapConfigType, https___ezprava_net_eZpravaWindowsServiceGui.LdapAuthorizationType, System.Threading.Tasks.Task<bool>> AuthorizationRemove { get; set; }

		/// <summary>
		/// Set only by BindExact in this class and null until the first bind, which is what
		/// wasBound tests.
		/// </summary>
		public https___ezprava_net_eZpravaWindowsServiceGui.LdapConfigType Model { get; set; }
		/// <summary>
		/// Validation through the base class runs against the bound model itself.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Passed to every child editor that the add and edit buttons create.
		/// </summary>
		public override ValidationProfile Profile { get; set; }


		public UserControlLdapConfigType() {
			// Creates every child control that BindExact later dereferences, so it must run before
			// any bind.
			this.InitializeComponent();
		}

		/// <summary>
		/// Static, so one hook serves every panel; it receives the whole panel, so it can reach
		/// both Model and the controls.
		/// </summary>
		public static Action<UserControlLdapConfigType> buttonTestAuthenticateClicked { get; set; }

		public override void Bind(IValidatable model) {
			// A model of any other type makes this cast throw InvalidCastException.
			BindExact((https___ezprava_net_eZpravaWindowsServiceGui.LdapConfigType)model);
		}

		public void BindExact(https___ezprava_net_eZpravaWindowsServiceGui.LdapConfigType model) {
			// Rebinding the same model returns here, so that model's handlers are never attached
			// twice.
			if (Model == model) return;
			// On the second and later binds, each "if (!wasBound)" below skips attaching its
			// handler. This works because the handlers read the Model property when clicked, so
			// they always act on the latest bound model.
			var wasBound = Model != null;
			Model = model;

			if (!wasBound) this.button.Click += (o, e) => {
				// A set hook takes over completely and the default dialog is not shown.
				if (FailoverPathsAdd != null) {
					FailoverPathsAdd(Model);
					return;
				}
				var userControlLdapPathType = new UserControlLdapPathType {
					Profile = this.Profile,
					Ctx = this.Ctx
				};
				// The new item gets its parent before editing and joins the list only on OK, so
				// Cancel leaves FailoverPaths unchanged.
				userControlLdapPathType.BindExact(new https___ezprava_net_eZpravaWindowsServiceGui.LdapPathType { __Parent = Model });
				var formDialog = new FormDialog(userControlLdapPathType);
				formDialog.Text = "FailoverPaths";
				// The added object is the one created before the dialog opened, so its parent is
				// already set to this model.
				if (formDialog.ShowDialog() == DialogResult.OK) Model.FailoverPaths.Add(userControlLdapPathType.Model);
			};

			if (!wasBound) this.button2.Click += (o, e) => {
				// Only the first selected row is opened. The item itself is bound rather than a
				// copy, and the dialog result is not checked.
				if (this.dataGridViewExFailoverPaths.SelectedRows.Count > 0) {
					// The grid uses FullRowSelect, so a selected row is a whole record whose
					// DataBoundItem is a single LdapPathType.
					var item = (https___ezprava_net_eZpravaWindowsServiceGui.LdapPathType)this.dataGridViewExFailoverPaths.SelectedRows[0].DataBoundItem;
					var userControlLdapPathType = new UserControlLdapPathType {
						Profile = this.Profile,
						Ctx = this.Ctx
					};
					userControlLdapPathType.BindExact(item);
					var formDialog = new FormDialog(userControlLdapPathType);
					formDialog.Text = "FailoverPaths";
					formDialog.ShowDialog();
				}
			};

			if (!wasBound) this.button3.Click += async (o, e) => {
				// A remove hook returning false stops the loop; rows already handled stay removed
				// and the rest stay. With no hook, every selected row is removed.
				foreach (var row in this.dataGridViewExFailoverPaths.SelectedRows.Cast<DataGridViewRow>()) {
					if (FailoverPathsRemove != null) {
						// This handler starts on the UI thread, so after each await the loop
						// continues there and can safely remove grid rows.
						var result = await FailoverPathsRemove(Model, (https___ezprava_net_eZpravaWindowsServiceGui.LdapPathType)row.DataBoundItem);
						if (!result) break;
					}
					this.dataGridViewExFailoverPaths.Rows.Remove(row);
				}
			};

			if (!wasBound) this.button4.Click += (o, e) => {
				if (AuthorizationAdd != null) {
					AuthorizationAdd(Model);
					return;
				}
				var userControlLdapAuthorizationType = new UserControlLdapAuthorizationType {
					Profile = this.Profile,
					Ctx = this.Ctx
				};
				// Same rule as the FailoverPaths add: the item is added to Authorization only on
				// OK.
				userControlLdapAuthorizationType.BindExact(new https___ezprava_net_eZpravaWindowsServiceGui.LdapAuthorizationType { __Parent = Model });
				var formDialog = new FormDialog(userControlLdapAuthorizationType);
				// The title matches the Authorization group box caption.
				formDialog.Text = "Autorizace";
				if (formDialog.ShowDialog() == DialogResult.OK) Model.Authorization.Add(userControlLdapAuthorizationType.Model);
			};

			if (!wasBound) this.button5.Click += (o, e) => {
				if (this.dataGridViewExAuthorization.SelectedRows.Count > 0) {
					// Edits the first selected row's item in place, exactly as the FailoverPaths
					// edit button does.
					var item = (https___ezprava_net_eZpravaWindowsServiceGui.LdapAuthorizationType)this.dataGridViewExAuthorization.SelectedRows[0].DataBoundItem;
					var userControlLdapAuthorizationType = new UserControlLdapAuthorizationType {
						Profile = this.Profile,
						Ctx = this.Ctx
					};
					userControlLdapAuthorizationType.BindExact(item);
					var formDialog = new FormDialog(userControlLdapAuthorizationType);
					formDialog.Text = "Autorizace";
					formDialog.ShowDialog();
				}
			};

			// Follows the same stop-on-false rule as the FailoverPaths delete button.
			if (!wasBound) this.button6.Click += async (o, e) => {
				foreach (var row in this.dataGridViewExAuthorization.SelectedRows.Cast<DataGridViewRow>()) {
					if (AuthorizationRemove != null) {
						var result = await AuthorizationRemove(Model, (https___ezprava_net_eZpravaWindowsServiceGui.LdapAuthorizationType)row.DataBoundItem);
						if (!result) break;
					}
					this.dataGridViewExAuthorization.Rows.Remove(row);
				}
			};

			// On the first bind this runs before TextChanged is attached, so nothing is written
			// back. On a rebind the handler already exists, so a changed text runs
			// TextBoxPathChanged, which stores an empty Path as null.
			this.textBoxPath.Text = Model.Path;
			// KeyUp also pushes the text, in addition to TextChanged.
			if (!wasBound) this.textBoxPath.TextChanged += (o, e) => TextBoxPathChanged();
			if (!wasBound) this.textBoxPath.KeyUp += (o, e) => TextBoxPathChanged();

			this.textBoxMemberOf.Text = Model.MemberOf;
			// A checked box means MemberOf is non-null. Null disables the text box.
			this.checkBox_textBoxMemberOf.Checked = this.textBoxMemberOf.Enabled = (Model.MemberOf != null);
			if (!wasBound) this.textBoxMemberOf.TextChanged += (o, e) => TextBoxMemberOfChanged();
			if (!wasBound) this.textBoxMemberOf.KeyUp += (o, e) => TextBoxMemberOfChanged();
			if (!wasBound) this.checkBox_textBoxMemberOf.CheckedChanged += (e, o) => {
				// Unchecking stores null but keeps the typed text, so re-checking restores it.
				// Re-checking with an empty box stores "" rather than null.
				this.labelMemberOfError.Visible = this.textBoxMemberOf.Enabled = this.checkBox_textBoxMemberOf.Checked;
				if (checkBox_textBoxMemberOf.Checked) {
					Model.MemberOf = this.textBoxMemberOf.Text;
					this.textBoxMemberOf.Select();
				} else
					Model.MemberOf = null;
			};
			// Repeats the value set above, so the checkbox does not change and CheckedChanged is
			// not raised again.
			this.textBoxMemberOf.Enabled = this.checkBox_textBoxMemberOf.Checked = (Model.MemberOf != null);

			// The grids show the model's own lists, so the edit dialogs change the list items in
			// place.
			this.dataGridViewExFailoverPaths.DataSource = Model.FailoverPaths;
			this.dataGridViewExAuthorization.DataSource = Model.Authorization;

			if (!wasBound) this.buttonTestAuthenticate.Click += (o, e) => {
				// With no hook set, the model's own stub runs.
				if (buttonTestAuthenticateClicked != null) buttonTestAuthenticateClicked(this);
				else Model.TestAuthenticate_stub();
			};

			// Model changes made elsewhere are copied back into the controls, and the matching
			// error label is refreshed.
			model.PropertyChanged += (o, e) => {
				// These strings must match the property names the model raises. Only Path and
				// MemberOf have error labels, so only those two are revalidated here.
				if (e.PropertyName == "Path") {
					this.textBoxPath.Text = Model.Path;
					SetValidationResult(Model.ValidatePath, labelPathError);
				}
				else if (e.PropertyName == "MemberOf") {
					this.textBoxMemberOf.Text = Model.MemberOf;
					SetValidationResult(Model.ValidateMemberOf, labelMemberOfError);
				}
				else if (e.PropertyName == "FailoverPaths") {
					// Reassigning the DataSource follows the model when it replaces the whole list
					// object.
					this.dataGridViewExFailoverPaths.DataSource = Model.FailoverPaths;
				}
				else if (e.PropertyName == "Authorization") {
					this.dataGridViewExAuthorization.DataSource = Model.Authorization;
				}
			};

			// Layout runs first, then validation fills the error labels, then OnBound.
			VerticalFlowLayout.DoLayout(this);
			// Runs on every bind, so the error labels reflect the new model before any edit.
			this.RevalidateAll();
			OnBound();
		}

		/// <summary>
		/// Both fields are checked every time, so typing in Path also refreshes the MemberOf label.
		/// </summary>
		public void RevalidateAll() {
			SetValidationResult(Model.ValidatePath, labelPathError);
			SetValidationResult(Model.ValidateMemberOf, labelMemberOfError);
		}

		public void TextBoxPathChanged() {
			// An empty box is stored as null, never as "".
			Model.Path = (this.textBoxPath.Text == "") ? null : this.textBoxPath.Text;
			RevalidateAll();
		}

		public void TextBoxMemberOfChanged() {
			// Applies the same rule as Path: "" is stored as null.
			Model.MemberOf = (this.textBoxMemberOf.Text == "") ? null : this.textBoxMemberOf.Text;
			// Clearing the box unchecks the checkbox. That CheckedChanged handler also sets
			// MemberOf to null and hides the error label.
			this.checkBox_textBoxMemberOf.Checked = (Model.MemberOf != null);
			RevalidateAll();
		}

		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_textBoxPath;
		public System.Windows.Forms.TextBox textBoxPath;
		public System.Windows.Forms.Label labelPathError;
		public System.Windows.Forms.CheckBox checkBox_textBoxMemberOf;
		public System.Windows.Forms.TextBox textBoxMemberOf;
		public System.Windows.Forms.Label labelMemberOfError;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPath;
		public System.Windows.Forms.GroupBox groupBoxFailoverPaths;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMemberOf;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAuthorization;
		public System.Windows.Forms.GroupBox groupBoxAuthorization;
		public System.Windows.Forms.Button buttonTestAuthenticate;
		public DataGridViewEx dataGridViewExFailoverPaths;
		public System.Windows.Forms.Button button;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.Button button3;
		public DataGridViewEx dataGridViewExAuthorization;
		public System.Windows.Forms.Button button4;
		public System.Windows.Forms.Button button5;
		public System.Windows.Forms.Button button6;

		/// <summary>
		/// Builds the controls with fixed pixel positions. The Path and MemberOf rows sit at y 5
		/// and 85, and the group boxes at 165 and 382. The grids and their buttons go inside the
		/// group boxes, and the button columns are anchored right so they stay beside the grids.
		/// SuspendLayout and ResumeLayout(false) keep layout from running while the controls are
		/// added.
		/// </summary>
		public void InitializeComponent() {
			this.label_textBoxPath = new System.Windows.Forms.Label();
			this.textBoxPath = new System.Windows.Forms.TextBox();
			this.labelPathError = new System.Windows.Forms.Label();
			this.checkBox_textBoxMemberOf = new System.Windows.Forms.CheckBox();
			this.textBoxMemberOf = new System.Windows.Forms.TextBox();
			this.labelMemberOfError = new System.Windows.Forms.Label();
			this.dataGridViewTextBoxColumnPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBoxFailoverPaths = new System.Windows.Forms.GroupBox();
			this.dataGridViewTextBoxColumnMemberOf = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAuthorization = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBoxAuthorization = new System.Windows.Forms.GroupBox();
			this.buttonTestAuthenticate = new System.Windows.Forms.Button();
			this.dataGridViewExFailoverPaths = new obvaRel.Controls.DataGridViewEx();
			this.button = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.dataGridViewExAuthorization = new obvaRel.Controls.DataGridViewEx();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// this
			// 
			this.Controls.Add(this.label_textBoxPath);
			this.Controls.Add(this.textBoxPath);
			this.Controls.Add(this.labelPathError);
			this.Controls.Add(this.checkBox_textBoxMemberOf);
			this.Controls.Add(this.textBoxMemberOf);
			this.Controls.Add(this.labelMemberOfError);
			this.Controls.Add(this.groupBoxFailoverPaths);
			this.Controls.Add(this.groupBoxAuthorization);
			this.Controls.Add(this.buttonTestAuthenticate);
			// 
			// label_textBoxPath
			// 
			this.label_textBoxPath.Name = "label_textBoxPath";
			this.label_textBoxPath.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxPath.Size = new System.Drawing.Size(200, 21);
			this.label_textBoxPath.Text = "Path";
			this.label_textBoxPath.AutoEllipsis = true;
			this.label_textBoxPath.SetToolTip("Např. LDAP://abc.corp.example:389/DC=corp,DC=example");
			this.label_textBoxPath.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPath.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPath
			// 
			this.textBoxPath.Name = "textBoxPath";
			this.textBoxPath.Location = new System.Drawing.Point(205, 5);
			this.textBoxPath.Size = new System.Drawing.Size(400, 80);
			this.textBoxPath.Multiline = true;
			this.textBoxPath.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxPath.SetToolTip("Např. LDAP://abc.corp.example:389/DC=corp,DC=example");
			this.textBoxPath.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPath.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPathError
			// 
			this.labelPathError.Name = "labelPathError";
			this.labelPathError.Location = new System.Drawing.Point(605, 5);
			this.labelPathError.Size = new System.Drawing.Size(150, 21);
			this.labelPathError.AutoEllipsis = true;
			this.labelPathError.ForeColor = System.Drawing.Color.Red;
			this.labelPathError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPathError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxMemberOf
			// 
			this.checkBox_textBoxMemberOf.Name = "checkBox_textBoxMemberOf";
			this.checkBox_textBoxMemberOf.Location = new System.Drawing.Point(5, 85);
			this.checkBox_textBoxMemberOf.Size = new System.Drawing.Size(200, 21);
			this.checkBox_textBoxMemberOf.Text = "MemberOf";
			this.checkBox_textBoxMemberOf.AutoEllipsis = true;
			this.checkBox_textBoxMemberOf.SetToolTip("Např. CN=ADMIN,OU=abc,DC=corp,DC=example. Uživatel, který je členem této skupiny má autorizaci pro všechna IČP.");
			this.checkBox_textBoxMemberOf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxMemberOf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxMemberOf
			// 
			this.textBoxMemberOf.Name = "textBoxMemberOf";
			this.textBoxMemberOf.Location = new System.Drawing.Point(205, 85);
			this.textBoxMemberOf.Size = new System.Drawing.Size(400, 80);
			this.textBoxMemberOf.Multiline = true;
			this.textBoxMemberOf.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxMemberOf.SetToolTip("Např. CN=ADMIN,OU=abc,DC=corp,DC=example. Uživatel, který je členem této skupiny má autorizaci pro všechna IČP.");
			this.textBoxMemberOf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxMemberOf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMemberOfError
			// 
			this.labelMemberOfError.Name = "labelMemberOfError";
			this.labelMemberOfError.Location = new System.Drawing.Point(605, 85);
			this.labelMemberOfError.Size = new System.Drawing.Size(150, 21);
			this.labelMemberOfError.AutoEllipsis = true;
			this.labelMemberOfError.ForeColor = System.Drawing.Color.Red;
			this.labelMemberOfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMemberOfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnPath
			// 
			this.dataGridViewTextBoxColumnPath.Name = "dataGridViewTextBoxColumnPath";
			this.dataGridViewTextBoxColumnPath.HeaderText = "Path";
			this.dataGridViewTextBoxColumnPath.DataPropertyName = "Path";
			this.dataGridViewTextBoxColumnPath.Width = 300;
			// 
			// groupBoxFailoverPaths
			// 
			this.groupBoxFailoverPaths.Name = "groupBoxFailoverPaths";
			this.groupBoxFailoverPaths.Location = new System.Drawing.Point(5, 165);
			this.groupBoxFailoverPaths.Size = new System.Drawing.Size(634, 217);
			this.groupBoxFailoverPaths.Text = "FailoverPaths";
			this.groupBoxFailoverPaths.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBoxFailoverPaths.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.groupBoxFailoverPaths.Controls.Add(this.dataGridViewExFailoverPaths);
			this.groupBoxFailoverPaths.Controls.Add(this.button);
			this.groupBoxFailoverPaths.Controls.Add(this.button2);
			this.groupBoxFailoverPaths.Controls.Add(this.button3);
			// 
			// dataGridViewTextBoxColumnMemberOf
			// 
			this.dataGridViewTextBoxColumnMemberOf.Name = "dataGridViewTextBoxColumnMemberOf";
			this.dataGridViewTextBoxColumnMemberOf.HeaderText = "MemberOf";
			this.dataGridViewTextBoxColumnMemberOf.DataPropertyName = "MemberOf";
			// 
			// dataGridViewTextBoxColumnAuthorization
			// 
			this.dataGridViewTextBoxColumnAuthorization.Name = "dataGridViewTextBoxColumnAuthorization";
			this.dataGridViewTextBoxColumnAuthorization.HeaderText = "IČP";
			this.dataGridViewTextBoxColumnAuthorization.DataPropertyName = "Authorization";
			// 
			// groupBoxAuthorization
			// 
			this.groupBoxAuthorization.Name = "groupBoxAuthorization";
			this.groupBoxAuthorization.Location = new System.Drawing.Point(5, 382);
			this.groupBoxAuthorization.Size = new System.Drawing.Size(634, 217);
			this.groupBoxAuthorization.Text = "Autorizace";
			this.groupBoxAuthorization.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBoxAuthorization.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.groupBoxAuthorization.Controls.Add(this.dataGridViewExAuthorization);
			this.groupBoxAuthorization.Controls.Add(this.button4);
			this.groupBoxAuthorization.Controls.Add(this.button5);
			this.groupBoxAuthorization.Controls.Add(this.button6);
			// 
			// buttonTestAuthenticate
			// 
			this.buttonTestAuthenticate.Name = "buttonTestAuthenticate";
			this.buttonTestAuthenticate.Location = new System.Drawing.Point(5, 599);
			this.buttonTestAuthenticate.Size = new System.Drawing.Size(250, 25);
			this.buttonTestAuthenticate.Text = "TestAuthenticate";
			this.buttonTestAuthenticate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.buttonTestAuthenticate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewExFailoverPaths
			// 
			this.dataGridViewExFailoverPaths.Name = "dataGridViewExFailoverPaths";
			this.dataGridViewExFailoverPaths.Location = new System.Drawing.Point(2, 15);
			this.dataGridViewExFailoverPaths.Size = new System.Drawing.Size(550, 200);
			this.dataGridViewExFailoverPaths.AllowUserToAddRows = false;
			this.dataGridViewExFailoverPaths.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExFailoverPaths.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExFailoverPaths.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExFailoverPaths.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnPath });
			this.dataGridViewExFailoverPaths.SetToolTip("Nastavte záložní servery, které budou volány v případě výpadku serveru zadaného v Path.");
			this.dataGridViewExFailoverPaths.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExFailoverPaths.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// button
			// 
			this.button.Name = "button";
			this.button.Location = new System.Drawing.Point(552, 15);
			this.button.Size = new System.Drawing.Size(80, 21);
			this.button.Text = "Přidat";
			this.button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// button2
			// 
			this.button2.Name = "button2";
			this.button2.Location = new System.Drawing.Point(552, 36);
			this.button2.Size = new System.Drawing.Size(80, 21);
			this.button2.Text = "Upravit";
			this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// button3
			// 
			this.button3.Name = "button3";
			this.button3.Location = new System.Drawing.Point(552, 57);
			this.button3.Size = new System.Drawing.Size(80, 21);
			this.button3.Text = "Smazat";
			this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewExAuthorization
			// 
			this.dataGridViewExAuthorization.Name = "dataGridViewExAuthorization";
			this.dataGridViewExAuthorization.Location = new System.Drawing.Point(2, 15);
			this.dataGridViewExAuthorization.Size = new System.Drawing.Size(550, 200);
			this.dataGridViewExAuthorization.AllowUserToAddRows = false;
			this.dataGridViewExAuthorization.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExAuthorization.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExAuthorization.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExAuthorization.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnMemberOf, this.dataGridViewTextBoxColumnAuthorization });
			this.dataGridViewExAuthorization.SetToolTip("Nastavte, ke kterým IČP smí uživatel dané LDAP skupiny přistupovat.");
			this.dataGridViewExAuthorization.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExAuthorization.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// button4
			// 
			this.button4.Name = "button4";
			this.button4.Location = new System.Drawing.Point(552, 15);
			this.button4.Size = new System.Drawing.Size(80, 21);
			this.button4.Text = "Přidat";
			this.button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// button5
			// 
			this.button5.Name = "button5";
			this.button5.Location = new System.Drawing.Point(552, 36);
			this.button5.Size = new System.Drawing.Size(80, 21);
			this.button5.Text = "Upravit";
			this.button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// button6
			// 
			this.button6.Name = "button6";
			this.button6.Location = new System.Drawing.Point(552, 57);
			this.button6.Size = new System.Drawing.Size(80, 21);
			this.button6.Text = "Smazat";
			this.button6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.button6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlLdapConfigType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(760, 629);
			this.Name = "userControlLdapConfigType";
			this.Text = "userControlLdapConfigType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Renders each field with string.Concat and joins the non-empty results with ", ", in
		/// declaration order.
		/// </summary>
		public override string ToString() {
			string[] renderables = {
				string.Concat(components),
				string.Concat(label_textBoxPath),
				string.Concat(textBoxPath),
				string.Concat(labelPathError),
				string.Concat(checkBox_textBoxMemberOf),
				string.Concat(textBoxMemberOf),
				string.Concat(labelMemberOfError),
				string.Concat(dataGridViewTextBoxColumnPath),
				string.Concat(groupBoxFailoverPaths),
				string.Concat(dataGridViewTextBoxColumnMemberOf),
				string.Concat(dataGridViewTextBoxColumnAuthorization),
				string.Concat(groupBoxAuthorization),
				string.Concat(buttonTestAuthenticate),
				string.Concat(dataGridViewExFailoverPaths),
				string.Concat(button),
				string.Concat(button2),
				string.Concat(button3),
				string.Concat(dataGridViewExAuthorization),
				string.Concat(button4),
				string.Concat(button5),
				string.Concat(button6)
			};

			// Entries that render as "" are dropped, including null fields, because string.Concat
			// turns null into "".
			return renderables.Where(o => o != "").Join(", ");
		}
	}
}
