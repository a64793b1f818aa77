/*
 * A settings form for the two terminal ids kept in GlobalProperties. LoadValues copies defaultTid
 * and cashAdvTid into the two boxes, and clicking OK writes both boxes' text back. Both boxes
 * filter keystrokes with DigitsOnly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuataRen
{
    /// <summary>
    /// The terminal ids: the default one and the one cash advance runs on. Digits only.
    /// </summary>
    public class TransactionSettings : OkCancelForm
    {
        private readonly TextBox txtDefaultTid = new TextBox { Name = "txtDefaultTid", Width = 200 };
        private readonly TextBox txtCashAdvanceTid = new TextBox { Name = "txtCashAdvanceTid", Width = 200 };

        public TransactionSettings() : base("Settings", new Size(240, 160))
        {
            pnlContent.Controls.Add(new Label { Text = "Terminal id", AutoSize = true });
            pnlContent.Controls.Add(txtDefaultTid);
            pnlContent.Controls.Add(new Label { Text = "Cash advance terminal id", AutoSize = true });
            pnlContent.Controls.Add(txtCashAdvanceTid);
            txtDefaultTid.KeyPress += DigitsOnly;
            txtCashAdvanceTid.KeyPress += DigitsOnly;
            btnOK.Click += (sender, e) =>
            {
                // Values are stored only on OK, exactly as typed; an empty box stores an empty
                // string.
                GlobalProperties.defaultTid = txtDefaultTid.Text;
                GlobalProperties.cashAdvTid = txtCashAdvanceTid.Text;
            };
        }

        private void DigitsOnly(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled drops it, so only digits and Backspace reach either box;
            // char.IsDigit also accepts non-ASCII Unicode decimal digits.
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back;
        }

        protected override void LoadValues()
        {
            txtDefaultTid.Text = GlobalProperties.defaultTid;
            txtCashAdvanceTid.Text = GlobalProperties.cashAdvTid;
        }
    }
}
