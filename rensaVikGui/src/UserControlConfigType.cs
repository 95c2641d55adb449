/*
 * Builds and binds the editor for one ConfigType. InitializeComponent places three grid groups and
 * a column of rows at fixed pixel positions through InitGroup and InitRow; BindExact then fills
 * those controls from the model and attaches handlers that write each change straight back. LDAP
 * entries are edited in a dialog, while users and groups are edited in their grid cells, with
 * BindList wiring add and remove. Optional strings go through BindOptional, which ties an empty
 * box to null and to the check box state.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;

namespace rensaVik {
	/// <summary>
	/// Editor of the web server settings (ConfigType): LDAP configurations in their own dialog,
	/// users and groups edited in their grids, ports, certificate, domain and the B2B proxy.
	/// </summary>
	public class UserControlConfigType : UserControlBaseWithCtx<Ctx> {
		public ConfigType Model { get; set; }
		/// <summary>
		/// Validation runs on the bound ConfigType, which stays null until BindExact has been
		/// called.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get; set; }

		public UserControlConfigType() {
			this.InitializeComponent();
		}

		/// <summary>
		/// The hook is static, so one hook serves every instance; when it is unset, the test button
		/// calls the model's stub.
		/// </summary>
		public static Action<UserControlConfigType> buttonTestB2BVZPClicked { get; set; }

		public override void Bind(IValidatable model) {
			// Any IValidatable that is not a ConfigType throws InvalidCastException here.
			BindExact((ConfigType)model);
		}

		public void BindExact(ConfigType model) {
			// Passing the same reference again returns at once, so one model never gets its
			// handlers attached twice.
			if (Model == model) return;
			Model = model;

			this.dataGridViewExLdapConfig.DataSource = Model.LdapConfig;
			this.button.Click += (o, e) => {
				var uc = new UserControlLdapConfigType { Profile = this.Profile, Ctx = this.Ctx };
				// The configuration joins the list only on OK.
				uc.BindExact(new LdapConfigType { __Parent = Model });
				if (new FormDialog(uc) { Text = "LDAP autentifikace" }.ShowDialog() == DialogResult.OK) Model.LdapConfig.Add(uc.Model);
			};
			this.button2.Click += (o, e) => {
				// Only the first selected row is edited, in place, and the dialog result is not
				// checked.
				if (this.dataGridViewExLdapConfig.SelectedRows.Count > 0) {
					var uc = new UserControlLdapConfigType { Profile = this.Profile, Ctx = this.Ctx };
					uc.BindExact((LdapConfigType)this.dataGridViewExLdapConfig.SelectedRows[0].DataBoundItem);
					new FormDialog(uc) { Text = "LDAP autentifikace" }.ShowDialog();
				}
			};
			// No add button is passed because adding goes through the dialog above. create may
			// therefore be null, since only an add button calls it.
			BindList(this.dataGridViewExLdapConfig, null, this.button3, Model.LdapConfig, null);
			// New users and groups start as empty items and are filled in through the grid cells.
			BindList(this.dataGridViewExUsers, this.button4, this.button5, Model.Users, () => new UserType());
			BindList(this.dataGridViewExGroups, this.button6, this.button7, Model.Groups, () => new GroupType());

			this.uInt16TextBoxPort.Value = Model.Port;
			// Port is written back on every text change and has no check box.
			this.uInt16TextBoxPort.TextChanged += (o, e) => Model.Port = this.uInt16TextBoxPort.Value;

			this.nullableUInt16TextBoxPortTls.Value = Model.PortTls;
			this.checkBox_nullableUInt16TextBoxPortTls.Checked = this.nullableUInt16TextBoxPortTls.Enabled = Model.PortTls != null;
			this.nullableUInt16TextBoxPortTls.TextChanged += (o, e) => {
				Model.PortTls = this.nullableUInt16TextBoxPortTls.Value;
				// A non-null value ticks the box. If the value becomes null, the box unticks and
				// its handler disables the number box and stores null again.
				this.checkBox_nullableUInt16TextBoxPortTls.Checked = Model.PortTls != null;
			};
			this.checkBox_nullableUInt16TextBoxPortTls.CheckedChanged += (o, e) => {
				this.nullableUInt16TextBoxPortTls.Enabled = this.checkBox_nullableUInt16TextBoxPortTls.Checked;
				// Ticking takes the number currently in the box, which may itself be null.
				Model.PortTls = this.checkBox_nullableUInt16TextBoxPortTls.Checked ? this.nullableUInt16TextBoxPortTls.Value : null;
			};

			BindOptional(this.checkBox_textBoxTlsCertThumbprint, this.textBoxTlsCertThumbprint, Model.TlsCertThumbprint, v => Model.TlsCertThumbprint = v);
			BindOptional(this.checkBox_textBoxDomain, this.textBoxDomain, Model.Domain, v => Model.Domain = v);
			BindOptional(this.checkBox_textBoxB2bVzpCertThumbprint, this.textBoxB2bVzpCertThumbprint, Model.B2bVzpCertThumbprint, v => Model.B2bVzpCertThumbprint = v);
			this.buttonTlsCertThumbprint.Click += (o, e) => {
				var cert = CertUtil.SelectCert("Serverový certifikát", "Zvolte certifikát webového rozhraní.", false, false, null);
				// A cancelled selection (null) leaves the current thumbprint unchanged.
				if (cert != null) this.textBoxTlsCertThumbprint.Text = cert.Thumbprint;
			};
			this.buttonB2bVzpCertThumbprint.Click += (o, e) => {
				var cert = CertUtil.SelectCert("B2B VZP", "Zvolte certfikát pro B2B službu VZP.", false, false, null);
				if (cert != null) this.textBoxB2bVzpCertThumbprint.Text = cert.Thumbprint;
			};

			this.checkBoxExEnableWebService.Checked = Model.EnableWebService;
			this.checkBoxExEnableWebService.CheckedChanged += (o, e) => Model.EnableWebService = this.checkBoxExEnableWebService.Checked;

			this.buttonTestB2BVZP.Click += (o, e) => {
				if (buttonTestB2BVZPClicked != null) buttonTestB2BVZPClicked(this);
				else Model.TestB2BVZP_stub();
			};

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// An optional text field: ticked while the value is set; an empty box stores null.
		/// </summary>
		void BindOptional(CheckBox checkBox, TextBox textBox, string value, Action<string> set) {
			textBox.Text = value;
			checkBox.Checked = textBox.Enabled = value != null;
			EventHandler changed = (o, e) => {
				set(textBox.Text == "" ? null : textBox.Text);
				// Deleting the last character stores null and unticks the box, which in turn
				// disables the text box. For example, "x" followed by Backspace gives null, an
				// unticked box and a disabled text box.
				checkBox.Checked = textBox.Text != "";
			};
			textBox.TextChanged += changed;
			textBox.KeyUp += (o, e) => changed(o, e);
			checkBox.CheckedChanged += (o, e) => {
				// Ticking stores the box text as it is, so ticking an empty box stores "" rather
				// than null until something is typed.
				textBox.Enabled = checkBox.Checked;
				set(checkBox.Checked ? textBox.Text : null);
				if (checkBox.Checked) textBox.Select();
			};
		}

		/// <summary>
		/// A grid over the list: items are edited in the cells; add appends a new item (when create
		/// is given), remove takes the selected items out of the list itself.
		/// </summary>
		internal static void BindList<T>(DataGridViewEx grid, Button add, Button remove, BindingList<T> list, Func<T> create) {
			grid.DataSource = list;
			// create must be non-null whenever add is given, because every click calls it.
			if (add != null) add.Click += (o, e) => list.Add(create());
			remove.Click += (o, e) => {
				// The selected items are collected with ToList before any removal, so removing
				// from the list does not disturb the sequence being enumerated. OfType skips rows
				// whose bound item is not a T.
				foreach (var item in grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<T>().ToList())
					list.Remove(item);
			};
		}

		public System.ComponentModel.IContainer components;
		public GroupBox groupBoxLdapConfig;
		public DataGridViewEx dataGridViewExLdapConfig;
		public Button button;
		public Button button2;
		public Button button3;
		public GroupBox groupBoxUsers;
		public DataGridViewEx dataGridViewExUsers;
		public Button button4;
		public Button button5;
		public GroupBox groupBoxGroups;
		public DataGridViewEx dataGridViewExGroups;
		public Button button6;
		public Button button7;
		public Label label_uInt16TextBoxPort;
		public UInt16TextBox uInt16TextBoxPort;
		public CheckBox checkBox_nullableUInt16TextBoxPortTls;
		public NullableUInt16TextBox nullableUInt16TextBoxPortTls;
		public CheckBox checkBox_textBoxTlsCertThumbprint;
		public TextBox textBoxTlsCertThumbprint;
		public Button buttonTlsCertThumbprint;
		public CheckBox checkBox_textBoxDomain;
		public TextBox textBoxDomain;
		public CheckBoxEx checkBoxExEnableWebService;
		public CheckBox checkBox_textBoxB2bVzpCertThumbprint;
		public TextBox textBoxB2bVzpCertThumbprint;
		public Button buttonB2bVzpCertThumbprint;
		public Button buttonTestB2BVZP;

		/// <summary>
		/// The controls are created first and placed between SuspendLayout and ResumeLayout. Group
		/// tops 5, 122 and 239 are 117 pixels apart, matching the group height; the rows start at
		/// 356 and step down by 21.
		/// </summary>
		public void InitializeComponent() {
			this.groupBoxLdapConfig = new GroupBox();
			this.dataGridViewExLdapConfig = new DataGridViewEx();
			this.button = new Button();
			this.button2 = new Button();
			this.button3 = new Button();
			this.groupBoxUsers = new GroupBox();
			this.dataGridViewExUsers = new DataGridViewEx();
			this.button4 = new Button();
			this.button5 = new Button();
			this.groupBoxGroups = new GroupBox();
			this.dataGridViewExGroups = new DataGridViewEx();
			this.button6 = new Button();
			this.button7 = new Button();
			this.label_uInt16TextBoxPort = new Label();
			this.uInt16TextBoxPort = new UInt16TextBox();
			this.checkBox_nullableUInt16TextBoxPortTls = new CheckBox();
			this.nullableUInt16TextBoxPortTls = new NullableUInt16TextBox();
			this.checkBox_textBoxTlsCertThumbprint = new CheckBox();
			this.textBoxTlsCertThumbprint = new TextBox();
			this.buttonTlsCertThumbprint = new Button();
			this.checkBox_textBoxDomain = new CheckBox();
			this.textBoxDomain = new TextBox();
			this.checkBoxExEnableWebService = new CheckBoxEx();
			this.checkBox_textBoxB2bVzpCertThumbprint = new CheckBox();
			this.textBoxB2bVzpCertThumbprint = new TextBox();
			this.buttonB2bVzpCertThumbprint = new Button();
			this.buttonTestB2BVZP = new Button();
			this.SuspendLayout();

			InitGroup(this, this.groupBoxLdapConfig, "LDAP autentifikace", 5, this.dataGridViewExLdapConfig, new[] { this.button, this.button2, this.button3 }, new[] { "Přidat", "Upravit", "Smazat" }, "Path|Path");
			this.groupBoxLdapConfig.SetToolTip("Autentifikace uživatelů přes LDAP.");
			InitGroup(this, this.groupBoxUsers, "Autentifikace jméno - heslo", 122, this.dataGridViewExUsers, new[] { this.button4, this.button5 }, new[] { "Přidat", "Smazat" }, "Username|Uživatelské jméno", "Password|Heslo");
			InitGroup(this, this.groupBoxGroups, "IntegratedWindowsAuthentication", 239, this.dataGridViewExGroups, new[] { this.button6, this.button7 }, new[] { "Přidat", "Smazat" }, "GroupNameOrSID|Jméno skupiny, nebo její SID", "Note|Poznámka");

			InitRow(this, this.label_uInt16TextBoxPort, this.uInt16TextBoxPort, null, "Port", 356);
			InitRow(this, this.checkBox_nullableUInt16TextBoxPortTls, this.nullableUInt16TextBoxPortTls, null, "TLS port", 377);
			InitRow(this, this.checkBox_textBoxTlsCertThumbprint, this.textBoxTlsCertThumbprint, this.buttonTlsCertThumbprint, "Serverový certifikát", 398);
			InitRow(this, this.checkBox_textBoxDomain, this.textBoxDomain, null, "Doména", 419);
			this.textBoxDomain.SetToolTip("Není-li doména vyplněna, pak server poslouchá pouze na adrese localhost. Pokud je doména vyplněna, pak je nutné nastavit autentifikaci uživatelů přes LDAP a nebo jméno/heslo.");
			this.checkBoxExEnableWebService.Name = "checkBoxExEnableWebService";
			this.checkBoxExEnableWebService.Location = new System.Drawing.Point(5, 440);
			this.checkBoxExEnableWebService.Size = new System.Drawing.Size(500, 21);
			this.checkBoxExEnableWebService.Text = "Povolit webovou službu - proxy pro B2B VZP";
			this.Controls.Add(this.checkBoxExEnableWebService);
			InitRow(this, this.checkBox_textBoxB2bVzpCertThumbprint, this.textBoxB2bVzpCertThumbprint, this.buttonB2bVzpCertThumbprint, "B2B služba VZP - certifikát", 461);

			this.buttonTestB2BVZP.Name = "buttonTestB2BVZP";
			this.buttonTestB2BVZP.Location = new System.Drawing.Point(5, 482);
			this.buttonTestB2BVZP.Size = new System.Drawing.Size(250, 25);
			this.buttonTestB2BVZP.Text = "TestB2BVZP";
			this.Controls.Add(this.buttonTestB2BVZP);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(660, 512);
			this.Name = "userControlConfigType";
			this.Text = "userControlConfigType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A group box at top holding the grid (one text column per property) and its buttons
		/// stacked at the right.
		/// </summary>
		internal static void InitGroup(Control parent, GroupBox groupBox, string text, int top, DataGridViewEx grid, Button[] buttons, string[] buttonTexts, params string[] columns) {
			groupBox.Text = text;
			groupBox.Location = new System.Drawing.Point(5, top);
			groupBox.Size = new System.Drawing.Size(634, 117);
			groupBox.Padding = new Padding(2, 2, 2, 2);
			groupBox.Margin = new Padding(0, 0, 0, 0);
			grid.Location = new System.Drawing.Point(2, 15);
			grid.Size = new System.Drawing.Size(550, 100);
			// Users cannot add rows in the grid itself, and only the listed columns appear, so new
			// items come only from the buttons.
			grid.AllowUserToAddRows = false;
			grid.AutoGenerateColumns = false;
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			// Each column is given as "Property|Header".
			grid.Columns.AddRange(columns.Select(c => c.Split('|')).Select(c => (DataGridViewColumn)new DataGridViewTextBoxColumn { Name = "dataGridViewTextBoxColumn" + c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 250 }).ToArray());
			groupBox.Controls.Add(grid);
			for (int i = 0; i < buttons.Length; i++) {
				// Buttons stack at x 552, just right of the 550-wide grid, 21 pixels apart: y 15,
				// 36 and 57 for three buttons. buttonTexts needs an entry for every button.
				buttons[i].Location = new System.Drawing.Point(552, 15 + 21 * i);
				buttons[i].Size = new System.Drawing.Size(80, 21);
				buttons[i].Text = buttonTexts[i];
				buttons[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
				groupBox.Controls.Add(buttons[i]);
			}
			parent.Controls.Add(groupBox);
		}

		/// <summary>
		/// One row: label or check box, the input, and an optional "..." button.
		/// </summary>
		internal static void InitRow(Control parent, Control label, Control input, Button button, string text, int top) {
			label.Location = new System.Drawing.Point(5, top);
			label.Size = new System.Drawing.Size(200, 21);
			label.Text = text;
			input.Location = new System.Drawing.Point(205, top);
			// The input narrows from 300 to 270 when a button follows, which puts the button at x
			// 475, exactly where the input ends (205 + 270).
			input.Size = new System.Drawing.Size(button == null ? 300 : 270, 21);
			parent.Controls.Add(label);
			parent.Controls.Add(input);
			if (button != null) {
				button.Location = new System.Drawing.Point(475, top);
				button.Size = new System.Drawing.Size(30, 20);
				button.Text = "...";
				parent.Controls.Add(button);
			}
		}
	}
}
