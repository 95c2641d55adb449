using System;
using System.Text;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace obvaRel.Wsdl.GUI
{
	/// <summary>
	/// Test bench for the operations of a web service: pick an operation, fill its request in the
	/// input editor, call it and read the response in the output editor. The envelopes of the last
	/// call are shown below.
	/// </summary>
	public class UserControlSoapGui : UserControl
	{
		readonly ListBox listBoxOperations;
		readonly Panel panelInput, panelOutput;
		readonly TextBox textBoxEnvelopes;
		SoapGuiOperation _operation;

		public UserControlSoapGui(SoapGuiOperation[] services)
		{
			listBoxOperations = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true, IntegralHeight = false };
			// Name is a field, which list binding cannot display by member name.
			listBoxOperations.Format += (o, e) => e.Value = ((SoapOperation)e.ListItem).Name;
			panelInput = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
			panelOutput = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
			textBoxEnvelopes = new TextBox { Multiline = true, Dock = DockStyle.Fill, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
			var buttonCall = new Button { Text = "Zavolat", Dock = DockStyle.Left };
			var buttonXml = new Button { Text = "XML požadavku", Dock = DockStyle.Left, Width = 110 };
			var panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			panelButtons.Controls.Add(buttonXml);
			panelButtons.Controls.Add(buttonCall);

			var groupInput = new GroupBox { Text = "Vstup", Dock = DockStyle.Fill };
			groupInput.Controls.Add(panelInput);
			groupInput.Controls.Add(panelButtons);
			var groupOutput = new GroupBox { Text = "Výstup", Dock = DockStyle.Fill };
			groupOutput.Controls.Add(panelOutput);
			var groupEnvelopes = new GroupBox { Text = "Obálky", Dock = DockStyle.Fill };
			groupEnvelopes.Controls.Add(textBoxEnvelopes);

			var splitInOut = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
			splitInOut.Panel1.Controls.Add(groupInput);
			splitInOut.Panel2.Controls.Add(groupOutput);
			var splitEnvelopes = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
			splitEnvelopes.Panel1.Controls.Add(splitInOut);
			splitEnvelopes.Panel2.Controls.Add(groupEnvelopes);
			var splitMain = new SplitContainer { Dock = DockStyle.Fill };
			splitMain.Panel1.Controls.Add(listBoxOperations);
			splitMain.Panel2.Controls.Add(splitEnvelopes);
			Controls.Add(splitMain);

			listBoxOperations.SelectedIndexChanged += (o, e) => Select(listBoxOperations.SelectedItem as SoapGuiOperation);
			buttonCall.Click += (o, e) => Call();
			buttonXml.Click += (o, e) => Try(() => textBoxEnvelopes.Text = Encoding.UTF8.GetString(_operation.GetXmlBeforeCall()));
			listBoxOperations.DataSource = services;
		}

		void Try(Action a)
		{
			try
			{
				if (_operation != null) a();
			}
			catch (Exception ex)
			{
				MessageBoxEx.Show(ex, false);
			}
		}

		void Select(SoapGuiOperation operation)
		{
			_operation = operation;
			panelInput.Controls.Clear();
			panelOutput.Controls.Clear();
			textBoxEnvelopes.Text = "";
			Try(() =>
			{
				panelInput.Controls.Add(_operation.GetBoundUserControlInput());
				if (_operation.Output != null)
					panelOutput.Controls.Add(_operation.GetBoundUserControlOutput());
			});
		}

		/// <summary>
		/// The request is validated first; the call runs with the wait window and the response
		/// editor replaces the previous one.
		/// </summary>
		async void Call()
		{
			var operation = _operation;
			if (operation == null) return;
			try
			{
				operation.Validate(operation.Input);
				await operation.CallAsync(SplashScreenProgressIndicator.Instance);
				panelOutput.Controls.Clear();
				panelOutput.Controls.Add(operation.GetBoundUserControlOutput());
			}
			catch (Exception ex)
			{
				MessageBoxEx.Show(ex, false);
			}
			textBoxEnvelopes.Text = operation.Ctx.InputEnvelope + "\r\n\r\n" + operation.Ctx.OutputEnvelope;
		}
	}
}
