/*
 * Lets the user pick a BiB admin operation and enter an operator ID and a hex admin code. Checking
 * a radio button fills the code box with that operation's preset hex string, which the user may
 * still edit. GetOperID and GetAdmCode read the text boxes as they stand when called.
 */
using System;
using System.Windows.Forms;

namespace NetBaxiTestGui
{
	public partial class FormBibAdmin : Form
	{
		public FormBibAdmin()
		{
			InitializeComponent();
		}

		public string GetOperID()
		{
			return textBoxOperID.Text;
		}

		/// <summary>
		/// Parses the box as hexadecimal, so the preset "3133" gives 0x3133 = 12595. Empty, non-hex
		/// or overflowing text is written to the console and returns 0, which callers can't tell
		/// apart from a typed "0".
		/// </summary>
		public int GetAdmCode()
		{
			try
			{
				return int.Parse(textBoxAdmCode.Text, System.Globalization.NumberStyles.HexNumber);
			}
			catch(Exception e)
			{
				Console.WriteLine(e.ToString());
				return 0;
			}
		}

		/// <summary>
		/// CheckedChanged also fires when a button is unchecked, so each handler acts only on
		/// becoming checked. It then overwrites any code the user typed.
		/// </summary>
		private void radioButtonStartBiBMode_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonStartBiBMode.Checked)
			{
				textBoxAdmCode.Text = "3133";
			}
		}

		private void radioButtonEndBiBMode_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonEndBiBMode.Checked)
			{
				textBoxAdmCode.Text = "3134";
			}
		}

		private void radioButtonCancel_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonCancel.Checked)
			{
				textBoxAdmCode.Text = "3132";
			}
		}

		private void radioButtonReconciliation_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonReconciliation.Checked)
			{
				textBoxAdmCode.Text = "3130";
			}
		}

		private void radioButtonNewCustomer_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonNewCustomer.Checked)
			{
				textBoxAdmCode.Text = "3131";
			}
		}

		private void radioButtonIdentifyCustomer_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonIdentifyCustomer.Checked)
			{
				textBoxAdmCode.Text = "7B31";
			}
		}

		private void radioButtonEndCustomer_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonEndCustomer.Checked)
			{
				textBoxAdmCode.Text = "3135";
			}
		}
	}
}
