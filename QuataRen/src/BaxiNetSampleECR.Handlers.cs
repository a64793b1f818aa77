/*
 * Event handlers for a payment terminal form: amount boxes accept only digits and show the typed
 * cents as a comma-decimal amount, and Enter clicks the matching process button. The payment click
 * handler checks the field for the selected transaction type code, strips the commas to get a
 * plain cents string, and passes it to the matching controller call along with a configured
 * terminal id. It then shows the amount on the response panel. Menu handlers open dialogs and, on
 * OK, save the printer and terminal ids or reprint the last receipt.
 */
namespace QuataRen
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class BaxiNetSampleECR : Form
    {
        private void btnProcessPayment_Click(object sender, EventArgs e)
        {
            // Shown on the response panel. It stays "0,00" for any type code not handled below;
            // the response panel is still shown in that case.
            string displayamount = "0,00";
            // These three codes share txtAmount, so they are checked once here. Removing the
            // commas turns "12,50" into "1250", and "0,00" into "000", which parses as 0 and is
            // rejected.
            if (_transType == "30" || _transType == "31" || _transType == "32")
            {
                if (string.IsNullOrEmpty(txtAmount.Text) || int.Parse(txtAmount.Text.Replace(",", "")) <= 0)
                {
                    lblPaymentError.Text = "Please enter amount";
                    return;
                }
            }

            if (_transType == "30")
            {
                displayamount = txtAmount.Text;                
                // The controller gets cents with no separator, such as "1250" for 12,50.
                _ctrl.CardPayment(displayamount.Replace(",", ""), GlobalProperties.defaultTid);
            }

            if (_transType == "31")
            {
                displayamount = txtAmount.Text;                
                _ctrl.Return(displayamount.Replace(",", ""), GlobalProperties.defaultTid);
            }

            if (_transType == "32")
            {
                displayamount = txtAmount.Text;                
                _ctrl.Reversal(displayamount.Replace(",", ""), GlobalProperties.defaultTid);
            }

            // Advance cash checks its own field and uses the cash advance terminal id, not the
            // default one.
            if (_transType == "39")
            {
                if (string.IsNullOrEmpty(txtAdvCashAmount.Text) || int.Parse(txtAdvCashAmount.Text.Replace(",", "")) <= 0)
                {
                    lblAdvanceCashError.Text = "Please enter Amount \r\n";
                    return;
                }

                displayamount = txtAdvCashAmount.Text;
                
                _ctrl.AdvanceCash(displayamount.Replace(",", ""), GlobalProperties.cashAdvTid);
            }

            // Both fields are checked before returning, so a single label can show both messages
            // at once.
            if (_transType == "33")
            {
                string errorMessage = "";

                if (string.IsNullOrEmpty(txtTotalAmount.Text) || int.Parse(txtTotalAmount.Text.Replace(",", "")) <= 0)
                {
                    errorMessage = "Please enter Purchase amount \r\n";
                }

                if (string.IsNullOrEmpty(txtCashBackAmount.Text) || int.Parse(txtCashBackAmount.Text.Replace(",", "")) <= 0)
                {
                    errorMessage += "Please enter Cashback amount";
                }


                if(errorMessage.Trim() != "")
                {
                    lblCashbackError.Text = errorMessage;
                    return;
                }

                // The two cent values are added and scaled back to units. For example, "10,00" and
                // "5,00" give 1000 + 500 = 1500, and 1500 / 100 formats as "15,00" once the euro
                // sign and spaces are removed.
                displayamount = string.Format(new System.Globalization.CultureInfo("fi-FI"), "{0:C}", ((decimal.Parse(txtTotalAmount.Text.Replace(",", "")) + decimal.Parse(txtCashBackAmount.Text.Replace(",", ""))) / 100)).Replace(" €", "").Replace("\u00A0", ""); // Nbsp corresponds to 160 in ascii table

                // The controller gets the purchase and cashback amounts separately as cent
                // strings, not the summed display value.
                _ctrl.CashBack(txtTotalAmount.Text.Replace(",", ""), txtCashBackAmount.Text.Replace(",", ""), GlobalProperties.defaultTid);
            }
            
            // The label text is rebuilt from the translation lookup, using its Tag and current
            // text, so the amount is not appended again to an earlier amount.
            lblProcessingAmount.Text = GlobalProperties.getTranslatedText(lblProcessingAmount.Tag.ToString(), lblProcessingAmount.Text) + " \r\n" + displayamount;

            ShowPanel("Response");
        }


        private void printerSettingsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (printerSettingsWindow.ShowDialog(this) == DialogResult.OK)
            {
                GlobalProperties.SetConfiguredValue("SelectedPrinter", GlobalProperties.printer);
            }
        }

        private void btnCancelResponse_Click(object sender, EventArgs e)
        {
            _ctrl.AdminCancel();
        }
        /// <summary>
        /// Enter clicks the cashback button. Any key other than a digit or Backspace is marked
        /// handled, so it never reaches the box. Typing also clears the old cashback error.
        /// </summary>
        private void txtTotalAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // handle Enter/Return key
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnProcessCashback.PerformClick();
                return;
            }

            // Control keys other than Backspace are blocked too.
            e.Handled = !char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back);
            lblCashbackError.Text = "";
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // handle Enter/Return key
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnProcessPayment.PerformClick();
                return;
            }

            e.Handled = !char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back);
            lblPaymentError.Text = "";
        }

        private void txtCashBackAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // handle Enter/Return key
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnProcessCashback.PerformClick();
                return;
            }

            e.Handled = !char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back);
            lblCashbackError.Text = "";
        }

        private void txtAdvCashAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // handle Enter/Return key
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnAdvCashProcessPayment.PerformClick();
                return;
            }

            e.Handled = !char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back);
            lblAdvanceCashError.Text = "";
        }


        /// <summary>
        /// Same digit-only filter as the amount boxes, with no Enter shortcut.
        /// </summary>
        private void txtMerchantAndTerminalId_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back);
            lblPaymentError.Text = "";
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ids are saved only when the dialog returns OK.
            if (transactionSettings.ShowDialog(this) == DialogResult.OK)
            {
                GlobalProperties.SetConfiguredValue("DefaultTID", GlobalProperties.defaultTid);
                GlobalProperties.SetConfiguredValue("CashAdvanceTID", GlobalProperties.cashAdvTid);
            }
        }

        /// <summary>
        /// Treats every digit in the box as cents. Typing 5 after "0,00" gives "0,005", which
        /// becomes 5 and then 5 / 100, shown as "0,05". The digits 12345 show as "123,45".
        /// </summary>
        private void textbox_TextChanged(object sender, EventArgs e)
        {
            System.Globalization.CultureInfo amountCulture = new System.Globalization.CultureInfo("fi-FI");

            // An emptied box is set back to "0,00" so the parse below always gets digits.
            if ((sender as TextBox).Text.Trim() == "")
            {
                (sender as TextBox).Text = "0,00";
                // Setting Text above raises this handler again; that pass formats "0,00".
                return;
            }

            (sender as TextBox).Text = string.Format(amountCulture, "{0:C}", double.Parse((sender as TextBox).Text.Trim().Replace(",", "").Replace("\u00A0", "")) / 100).Replace(" €", "").Replace("\u00A0", ""); // Nbsp corresponds to 160 in ascii table
            (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
            (sender as TextBox).SelectionLength = 0;
        }

        /// <summary>
        /// Prints only when the dialog returns OK and there is stored receipt text.
        /// </summary>
        private void lastReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lastReceiptWindow.ShowDialog(this) == DialogResult.OK && GlobalProperties.lastPrintText != "")
            {
                PrintText(GlobalProperties.lastPrintText);
            }
        }

        /// <summary>
        /// A disabled button is painted light gray; an enabled one gets its default color back.
        /// </summary>
        private void btnPayment_EnabledChanged(object sender, EventArgs e)
        {
            (sender as Button).BackColor = (sender as Button).Enabled ? Color.Empty : Color.LightGray;
        }

        /// <summary>
        /// Disposes the container that holds the form's components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
