/*
 * Fills the base form's content panel with one radio button per AdminActionTypes value, in
 * declaration order, and checks the first. getAdminAction reads the chosen value back from the
 * checked button's Tag.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuataRen
{
    /// <summary>
    /// Lets the operator choose one administrative action for the terminal.
    /// </summary>
    public class AdminActions : OkCancelForm
    {
        /// <summary>
        /// The order here sets the order of the radio buttons, and the first value is the one
        /// checked at start.
        /// </summary>
        public enum AdminActionTypes
        {
            Storebox,
            DatasetDownload,
            EndOfDay,
            GetCardInfo,
            LastFinancialReceipt,
            SoftwareDownload,
            XReport,
            YReport
        }

        public AdminActions() : base("Admin actions", new Size(300, 330))
        {
            foreach (AdminActionTypes action in Enum.GetValues(typeof(AdminActionTypes)))
            {
                // "LastFinancialReceipt" is shown as "Last Financial Receipt".
                pnlContent.Controls.Add(new RadioButton { Name = "rb" + action, Text = Regex.Replace(action.ToString(), "(\\B[A-Z])", " $1"), Tag = action, Width = 260 });
            }
            ((RadioButton)pnlContent.Controls[0]).Checked = true;
        }

        public AdminActionTypes getAdminAction()
        {
            // Radio buttons in one panel uncheck each other, and the first starts checked, so one
            // is always found.
            return (AdminActionTypes)pnlContent.Controls.OfType<RadioButton>().First(choice => choice.Checked).Tag;
        }
    }
}
