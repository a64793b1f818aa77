using System.Drawing;
using System.Windows.Forms;

namespace QuataRen
{
    /// <summary>
    /// Shows the Storebox receipt JSON for editing before it is sent; OK sends it.
    /// </summary>
    public class StoreboxReceiptForm : OkCancelForm
    {
        private readonly TextBox txtJson = new TextBox { Name = "txtJson", Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Size = new Size(560, 420), Font = new Font(FontFamily.GenericMonospace, 9f) };

        public StoreboxReceiptForm() : base("Storebox receipt", new Size(580, 470))
        {
            btnOK.Text = "Send";
            pnlContent.Controls.Add(txtJson);
        }

        public void SetJson(string json)
        {
            txtJson.Text = json;
        }

        public string GetJson()
        {
            return txtJson.Text;
        }
    }
}
