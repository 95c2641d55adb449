using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using rensaVik;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;
using Xunit;

namespace rensaVikGui.Tests
{
	/// <summary>The rules of the settings editors that the settings jobs rest on.</summary>
	public class EditorTests
	{
		/// <summary>
		/// An optional field is set only while its box is ticked: unticking stores null, typing
		/// ticks it again; the time-stamping settings are created and dropped by their box.
		/// </summary>
		[Fact]
		public void AccountEditor_OptionalFieldsFollowTheirBoxes()
		{
			var model = new AccountConfigType { ErrorFolder = "/tmp/chyba" };
			var uc = Ui.Make(() => { var c = new UserControlAccountConfigType(); c.BindExact(model); return c; });
			Assert.True(uc.checkBox_textBoxErrorFolder.Checked);
			Assert.False(uc.checkBox_textBoxProcessedFolder.Checked);
			uc.checkBox_textBoxErrorFolder.Checked = false;
			Assert.Null(model.ErrorFolder);
			Assert.False(uc.textBoxErrorFolder.Enabled);
			uc.textBoxProcessedFolder.Text = "/tmp/odeslano";
			Assert.Equal("/tmp/odeslano", model.ProcessedFolder);
			Assert.True(uc.checkBox_textBoxProcessedFolder.Checked);
			Ui.Type(uc.uInt16TextBoxSmtpPort, "2525");
			Assert.Equal((ushort)2525, model.SmtpPort);

			Assert.Null(model.TimestampingSettings);
			uc.checkBox_userControlTimestampingSettings.Checked = true;
			Assert.NotNull(model.TimestampingSettings);
			Assert.Same(model.TimestampingSettings, uc.userControlTimestampingSettings.Model);
			uc.checkBox_userControlTimestampingSettings.Checked = false;
			Assert.Null(model.TimestampingSettings);
		}

		/// <summary>
		/// A forwarding rule joins the account only on OK; a remove hook that answers false keeps
		/// the selected rule, and without a hook it is removed.
		/// </summary>
		[Fact]
		public void AccountEditor_ForwardingRulesAreAddedOnOk_AndRemovedUnlessTheHookRefuses()
		{
			var model = new AccountConfigType();
			var uc = Ui.Make(() => { var c = new UserControlAccountConfigType(); c.BindExact(model); return c; });
			Ui.RunControl(uc, async () =>
			{
				Ui.Click(uc.button);
				var dialog = await Ui.Window("Pravidla přeposílání");
				Ui.One<UserControlForwardingRuleType>(dialog).textBoxIcp.Text = "12345678";
				Ui.Click(Ui.Button(dialog, "Storno"));
				await Task.Delay(200);
				Assert.Empty(model.ForwardingRules);
				Ui.Click(uc.button);
				dialog = await Ui.Window("Pravidla přeposílání");
				Ui.One<UserControlForwardingRuleType>(dialog).textBoxIcp.Text = "12345678";
				Ui.Click(Ui.Button(dialog, "OK"));
				await Ui.Wait(() => model.ForwardingRules.Count == 1 ? model : null, "the rule");
				Assert.Equal("12345678", model.ForwardingRules[0].Icp);

				uc.dataGridViewExForwardingRules.Rows[0].Selected = true;
				UserControlAccountConfigType.ForwardingRulesRemove = (a, r) => Task.FromResult(false);
				Ui.Click(uc.button3);
				await Task.Delay(200);
				Assert.Single(model.ForwardingRules);
				UserControlAccountConfigType.ForwardingRulesRemove = null;
				uc.dataGridViewExForwardingRules.Rows[0].Selected = true;
				Ui.Click(uc.button3);
				await Ui.Wait(() => model.ForwardingRules.Count == 0 ? model : null, "the rule removed");
			});
		}

		/// <summary>
		/// The web server's users are edited in their grid (add, cells, remove); the TLS port is
		/// unset by its box.
		/// </summary>
		[Fact]
		public void WebServerEditor_UsersInTheGrid_AndTheTlsPortBox()
		{
			var model = new ConfigType();
			var uc = Ui.Make(() => { var c = new UserControlConfigType(); c.BindExact(model); return c; });
			Ui.RunControl(uc, async () =>
			{
				Ui.Click(uc.button4);
				await Ui.Wait(() => model.Users.Count == 1 ? model : null, "a user");
				uc.dataGridViewExUsers.Rows[0].Cells[0].Value = "admin";
				Assert.Equal("admin", model.Users[0].Username);
				uc.dataGridViewExUsers.Rows[0].Selected = true;
				Ui.Click(uc.button5);
				await Ui.Wait(() => model.Users.Count == 0 ? model : null, "the user removed");
			});
			Assert.Equal((ushort)8443, model.PortTls);
			uc.checkBox_nullableUInt16TextBoxPortTls.Checked = false;
			Assert.Null(model.PortTls);
			uc.checkBox_nullableUInt16TextBoxPortTls.Checked = true;
			Assert.Equal((ushort)8443, model.PortTls);
		}
	}
}
