/*
 * Edits a TimestampingSettingsType through one grid of its TimestampingUnits, showing the URL
 * column, with add and delete buttons wired by UserControlConfigType.BindList. Bind casts the
 * model for BindExact, which attaches it once, lays the controls out and calls OnBound; no error
 * label is refreshed in this control.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;

namespace rensaVik {
	/// <summary>
	/// Editor of the time-stamping settings: the providers (server URLs) edited in their grid.
	/// </summary>
	public class UserControlTimestampingSettingsType : UserControlBaseWithCtx<Ctx> {
		public TimestampingSettingsType Model { get; set; }
		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get; set; }

		public UserControlTimestampingSettingsType() {
			this.InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			BindExact((TimestampingSettingsType)model);
		}

		public void BindExact(TimestampingSettingsType model) {
			if (Model == model) return;
			Model = model;
			// Each row added through the first button gets a new TimestampingUnitType from the
			// last argument.
			UserControlConfigType.BindList(this.dataGridViewExTimestampingUnits, this.button, this.button2, Model.TimestampingUnits, () => new TimestampingUnitType());
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public System.ComponentModel.IContainer components;
		public GroupBox groupBoxTimestampingUnits;
		public DataGridViewEx dataGridViewExTimestampingUnits;
		public Button button;
		public Button button2;

		public void InitializeComponent() {
			this.groupBoxTimestampingUnits = new GroupBox();
			this.dataGridViewExTimestampingUnits = new DataGridViewEx();
			this.button = new Button();
			this.button2 = new Button();
			this.SuspendLayout();
			UserControlConfigType.InitGroup(this, this.groupBoxTimestampingUnits, "Poskytovatel", 0, this.dataGridViewExTimestampingUnits, new[] { this.button, this.button2 }, new[] { "Přidat", "Smazat" }, "Url|URL serveru");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(644, 116);
			this.Name = "userControlTimestampingSettingsType";
			this.Text = "userControlTimestampingSettingsType";
			this.ResumeLayout(false);
		}
	}
}
