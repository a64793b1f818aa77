using System.Drawing;
using System.Windows.Forms;

namespace QuataRen
{
    /// <summary>
    /// Shows the last receipt text; OK asks for it to be printed again.
    /// </summary>
    public class LastReceipt : OkCancelForm
    {
        private readonly TextBox txtReceipt = new TextBox { Name = "txtReceipt", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(340, 300), Font = new Font(FontFamily.GenericMonospace, 9f) };

        public LastReceipt() : base("Last receipt", new Size(360, 350))
        {
            btnOK.Text = "Print";
            pnlContent.Controls.Add(txtReceipt);
        }

        protected override void LoadValues()
        {
            txtReceipt.Text = GlobalProperties.lastPrintText;
        }
    }
}
