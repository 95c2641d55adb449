/*
 * Edits a WatchDogConfigType: notification addresses sit in one grid edited in place, while
 * watching servers are listed in a second grid and opened one at a time in a FormDialog holding a
 * UserControlWatchDogConnectionConfigType. BindExact attaches the model once, wires the add and
 * edit buttons to that dialog, binds the server grid for deletion only, lays out and calls
 * OnBound.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;

namespace rensaVik {
	/// <summary>
	/// Editor of the watchdog settings: notification addresses edited in their grid, the watching
	/// servers in the UserControlWatchDogConnectionConfigType dialog.
	/// </summary>
	public class UserControlWatchDogConfigType : UserControlBaseWithCtx<Ctx> {
		public WatchDogConfigType Model { get; set; }
		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get; set; }

		public UserControlWatchDogConfigType() {
			this.InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			BindExact((WatchDogConfigType)model);
		}

		public void BindExact(WatchDogConfigType model) {
			if (Model == model) return;
			Model = model;

			UserControlConfigType.BindList(this.dataGridViewExEmails, this.button, this.button2, Model.Emails, () => new EmailAddressType());
			this.button3.Click += (o, e) => {
				// The dialog editor shares this control's Profile and Ctx, and the new server gets
				// Model as its __Parent before it is edited.
				var uc = new UserControlWatchDogConnectionConfigType { Profile = this.Profile, Ctx = this.Ctx };
				// The server joins the list only on OK.
				uc.BindExact(new WatchDogConnectionConfigType { __Parent = Model });
				if (new FormDialog(uc) { Text = "Server v roli hlídacího psa" }.ShowDialog() == DialogResult.OK) Model.Servers.Add(uc.Model);
			};
			this.button4.Click += (o, e) => {
				// With no row selected the edit button does nothing; with several selected, only
				// the first in SelectedRows opens.
				if (this.dataGridViewExServers.SelectedRows.Count > 0) {
					var uc = new UserControlWatchDogConnectionConfigType { Profile = this.Profile, Ctx = this.Ctx };
					// The dialog gets the row's own bound object, not a copy, and its result is
					// not checked.
					uc.BindExact((WatchDogConnectionConfigType)this.dataGridViewExServers.SelectedRows[0].DataBoundItem);
					new FormDialog(uc) { Text = "Server v roli hlídacího psa" }.ShowDialog();
				}
			};
			// No add button or factory is given here, so servers join the list only through the
			// first button's dialog.
			UserControlConfigType.BindList(this.dataGridViewExServers, null, this.button5, Model.Servers, null);

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public System.ComponentModel.IContainer components;
		public GroupBox groupBoxEmails;
		public DataGridViewEx dataGridViewExEmails;
		public Button button;
		public Button button2;
		public GroupBox groupBoxServers;
		public DataGridViewEx dataGridViewExServers;
		public Button button3;
		public Button button4;
		public Button button5;

		public void InitializeComponent() {
			this.groupBoxEmails = new GroupBox();
			this.dataGridViewExEmails = new DataGridViewEx();
			this.button = new Button();
			this.button2 = new Button();
			this.groupBoxServers = new GroupBox();
			this.dataGridViewExServers = new DataGridViewEx();
			this.button3 = new Button();
			this.button4 = new Button();
			this.button5 = new Button();
			this.SuspendLayout();
			UserControlConfigType.InitGroup(this, this.groupBoxEmails, "Email pro zaslání notifikace", 5, this.dataGridViewExEmails, new[] { this.button, this.button2 }, new[] { "Přidat", "Smazat" }, "Name|Jméno", "Address|Emailová adresa");
			UserControlConfigType.InitGroup(this, this.groupBoxServers, "Server v roli hlídacího psa", 122, this.dataGridViewExServers, new[] { this.button3, this.button4, this.button5 }, new[] { "Přidat", "Upravit", "Smazat" }, "Icp|IČP serveru", "Interval_minutes|Interval kontroly v minutách");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(644, 244);
			this.Name = "userControlWatchDogConfigType";
			this.Text = "userControlWatchDogConfigType";
			this.ResumeLayout(false);
		}
	}
}
