/*
 * Refills the drop-down with the installed printers each time the dialog becomes visible and
 * preselects the stored printer. On OK it writes the chosen name to GlobalProperties.printer, in
 * memory only and not to App.config.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuataRen
{
    /// <summary>
    /// Lets the operator choose one of the installed printers as GlobalProperties.printer.
    /// </summary>
    public class PrinterSettings : OkCancelForm
    {
        private readonly ComboBox cmbPrinters = new ComboBox { Name = "cmbPrinters", DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };

        public PrinterSettings() : base("Printer settings", new Size(330, 110))
        {
            pnlContent.Controls.Add(new Label { Text = "Printer", AutoSize = true });
            pnlContent.Controls.Add(cmbPrinters);
            btnOK.Click += (sender, e) => GlobalProperties.printer = cmbPrinters.Text;
        }

        protected override void LoadValues()
        {
            cmbPrinters.Items.Clear();
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbPrinters.Items.Add(printer);
            }
            // If the stored printer is null or no longer installed, nothing is selected. OK then
            // stores an empty string.
            cmbPrinters.SelectedItem = GlobalProperties.printer;
        }
    }
}
