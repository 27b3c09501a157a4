/*
 * Edits a working copy of an IPCClient profile. The constructor takes a clone of the given client,
 * or a new one when null, and fills the controls from it. The text handlers and the two IP buttons
 * write straight into that copy. The port is written back only when the form closes, and only if
 * it is valid. The Validate button checks the IP, port and name in turn and shows the first
 * failure in the status line.
 */
using System;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
	public partial class IPCClientDialog : OKCancelDialog
	{
		public IPCClientDialog(IPCClient aIPCClient)
		{
			InitializeComponent();

			Description = "Enter values. To Paste: Right mouse-click.";
			if (aIPCClient != null)
			{ //Have param, so must be editing an existing client profile.
				resultIPCClient = (IPCClient)aIPCClient.Clone();
			}
			else
			{ //Null param, so must be creating a new client profile.
				resultIPCClient = new IPCClient();
			}

			tbIPAddr.Text = resultIPCClient.ClientHostIPAddress;
			tbProfileName.Text = resultIPCClient.Name.Trim();

			tbId.Text = resultIPCClient.Id2.ToString();

			textBoxIntRangeControlPortNum.IntegerRange = IPCClient.PortNumberValidRange;
			textBoxIntRangeControlPortNum.ResizeTextBoxToFitControl();
			textBoxIntRangeControlPortNum.TextBoxValue = resultIPCClient.ClientPort;
			textBoxIntRangeControlPortNum.TextBoxName = "Port Number";

		}

		private void btIPAddrGet_Click(object sender, EventArgs e)
		{
			String ipAddress = IPCClient.IPAddressOfComputerGet();
			resultIPCClient.ClientHostIPAddress = ipAddress;
			tbIPAddr.Text = resultIPCClient.ClientHostIPAddress;
		}

		private void btIPAddrLocalHost_Click(object sender, EventArgs e)
		{
			String ipAddress = IPCComms.LocalHostIPAddressGet();
			resultIPCClient.ClientHostIPAddress = ipAddress;
			tbIPAddr.Text = resultIPCClient.ClientHostIPAddress;
		}

		private void IPCClientDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// An invalid port entry is dropped on close, so the copy keeps its earlier port.
			if (textBoxIntRangeControlPortNum.IsValid)
			{
				resultIPCClient.ClientPort = textBoxIntRangeControlPortNum.TextBoxValue;
			}
		}

		private void tbIPAddr_TextChanged(object sender, EventArgs e)
		{
			// The copy is updated on every keystroke, so Validate always checks the text currently
			// in the box.
			resultIPCClient.ClientHostIPAddress = tbIPAddr.Text;
		}

		private void tbProfileName_TextChanged(object sender, EventArgs e)
		{
			resultIPCClient.Name = tbProfileName.Text.Trim();
		}

		private void btValidate_Click(object sender, EventArgs e)
		{
			String msg = "";
			bool err = false;


			// The else-if chain reports only the first failure. For example, with a bad IP and a
			// blank name, only the IP message is shown.
			if (!IPCComms.IsIPAddressValid(resultIPCClient.ClientHostIPAddress))
			{
				msg = "Client IP Address is not valid. " + resultIPCClient.ClientHostIPAddress;
				err = true;
			}
			else if (!textBoxIntRangeControlPortNum.IsValid)
			{
				msg = "Port Number is not valid. " + textBoxIntRangeControlPortNum.TextBoxStringValue;
				err = true;
			}
			else if (resultIPCClient.Name == "")
			{
				// The name handler trims its input, so a name made only of spaces also counts as
				// blank here.
				msg = "Profile Name is Blank. ";
				err = true;
			}

			if (err)
			{
				this.StatusMessageSet(msg, Severity.Error);
				return;
			}

			msg = "Validation succeeded. No errors found.";
			this.StatusMessageSet(msg, Severity.Info);
		}

	}

}
