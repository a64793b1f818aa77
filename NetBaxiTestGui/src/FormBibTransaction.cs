/*
 * Lets the user pick one of twelve transaction kinds and builds a single transaction string from
 * the form's text fields. Choosing a radio button calls SetTransactionType, which stores the kind
 * and enables only the fields that kind uses. UpdateWithCard adjusts the person number and the
 * "With Card" box for card-capable kinds. Clicking OK either copies the direct-string box as-is or
 * calls SetTransactionData to concatenate a one-character kind code with the enabled fields. The
 * caller reads the result through GetTransactionData and the amount separately through GetAmount.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace NetBaxiTestGui
{
    public partial class FormBibTransaction : Form
    {
        /// <summary>
        /// Every member has its own case in SetTransactionType and SetTransactionData, and no code
        /// relies on the members' numeric values.
        /// </summary>
        internal enum transType
        {
            Deposit,
            Deposit2,
            GiroDeposit,
            CurrencyDeposit,
            Withdrawal,
            CashWithdrawalWcreditcard,
            CurrencyWithdrawal,
            GiroWithdrawal,
            CashCheck,
            BankCheck,
            Reversal,
            Saldo
        };

        /// <summary>
        /// Stays null until OK is clicked, so GetTransactionData returns null if the dialog closes
        /// without OK.
        /// </summary>
        String _transactionData;
        /// <summary>
        /// Written only by SetTransactionType. Read by the checkbox handler and the OK handler to
        /// decide which fields apply.
        /// </summary>
        transType _transactionType;

        public FormBibTransaction()
        {
            InitializeComponent();

            _transactionData = null;
            // Sets the field state directly. Checking the Deposit button below then shows the
            // matching selection, and its handler repeats the same setup.
            SetTransactionType(transType.Deposit);
            radioButtonDeposit.Checked = true;
        }

        /// <summary>
        /// The amount is never part of the transaction string, so callers must fetch it here
        /// separately.
        /// </summary>
        public int GetAmount() {
            int amount;

            try {
                // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " -42
                // " parses to -42. A null provider means the current culture is used.
                amount = System.Int32.Parse(textBoxAmount.Text, NumberStyles.Integer, null);
            } catch (Exception e) {
                Console.WriteLine(e.ToString());
                // Empty text, non-digits or a value outside the int range all end up here, and the
                // method returns 0 instead of throwing.
                return 0;
            }

            return amount;
        }

        public String GetTransactionData()
        {
            return _transactionData;
        }

        /// <summary>
        /// Only Deposit, Deposit2, Withdrawal and Saldo change anything here. Other kinds fall
        /// through the switch untouched, so the checkbox stays disabled as SetTransactionType left
        /// it.
        /// </summary>
        private void UpdateWithCard(transType tType)
        {
            switch (tType)
            {
                case transType.Deposit:
                case transType.Deposit2:
                case transType.Withdrawal:
                case transType.Saldo:
                    if (checkBoxWithCard.Checked)
                    {
                        // With a card, the person number is replaced by blanks, so the
                        // concatenated string keeps a run of spaces where the number would be.
                        textBoxPersonNumber.Text = "           ";
                    }
                    else
                    {
                        // Restores the default number. Any number the user typed is lost whenever
                        // the type or the checkbox changes.
                        textBoxPersonNumber.Text = "12345678901";
                    }
                    checkBoxWithCard.Enabled = true;
                    break;

                // These two kinds deliberately do nothing, exactly like kinds with no case at all.
                case transType.GiroDeposit:
                case transType.CurrencyDeposit:
                    break;
            }
        }

        /// <summary>
        /// The steps run in order: disable every field, then let UpdateWithCard re-enable the
        /// checkbox, then enable the fields for the chosen kind. Reordering would leave fields from
        /// an earlier selection enabled.
        /// </summary>
        private void SetTransactionType(transType tType)
        {
            _transactionType = tType;

            // Some methods doesn't need any input
            textBoxAmount.Enabled = true;

            // Set all fields
            textBoxOperID.Enabled = false;
            textBoxPersonNumber.Enabled = false;
            textBoxAccountNoInfo1.Enabled = false;
            textBoxBuntNumInfo2.Enabled = false;
            textBoxFormNumInfo3.Enabled = false;
            textBoxKidNoInfo4.Enabled = false;
            textBoxPrefixInfo5.Enabled = false;
            textBoxCommissionDate.Enabled = false;
            textBoxValidDate.Enabled = false;
            textBoxIssueDate.Enabled = false;
            textBoxSequenceNumber.Enabled = false;
            checkBoxWithCard.Enabled = false;

            UpdateWithCard(tType);

            // For each kind, the enabled fields are exactly the ones SetTransactionData reads for
            // that kind. A change in one switch needs the same change in the other.
            switch (tType)
            {
                case transType.Deposit:
                case transType.Deposit2:
                case transType.Withdrawal:
                    textBoxOperID.Enabled = true;
                    textBoxPersonNumber.Enabled = true;
                    textBoxAccountNoInfo1.Enabled = true;
                    textBoxCommissionDate.Enabled = true;
                    break;

                case transType.GiroDeposit:
                    textBoxOperID.Enabled = true;
                    textBoxAccountNoInfo1.Enabled = true;
                    textBoxBuntNumInfo2.Enabled = true;
                    textBoxFormNumInfo3.Enabled = true;
                    textBoxKidNoInfo4.Enabled = true;
                    textBoxPrefixInfo5.Enabled = true;
                    textBoxCommissionDate.Enabled = true;
                    break;

                case transType.CurrencyDeposit:
                case transType.CurrencyWithdrawal:
                    textBoxOperID.Enabled = true;
                    textBoxAccountNoInfo1.Enabled = true;
                    textBoxCommissionDate.Enabled = true;
                    break;

                case transType.CashWithdrawalWcreditcard:
                    textBoxOperID.Enabled = true;
                    break;

                case transType.GiroWithdrawal:
                    textBoxOperID.Enabled = true;
                    textBoxFormNumInfo3.Enabled = true;
                    textBoxBuntNumInfo2.Enabled = true;
                    textBoxAccountNoInfo1.Enabled = true;
                    textBoxIssueDate.Enabled = true;
                    textBoxValidDate.Enabled = true;
                    textBoxPrefixInfo5.Enabled = true;
                    textBoxCommissionDate.Enabled = true;
                    break;

                case transType.CashCheck:
                    textBoxOperID.Enabled = true;
                    textBoxAccountNoInfo1.Enabled = true;
                    textBoxBuntNumInfo2.Enabled = true;
                    textBoxFormNumInfo3.Enabled = true;
                    textBoxPrefixInfo5.Enabled = true;
                    textBoxCommissionDate.Enabled = true;
                    break;

                case transType.BankCheck:
                    textBoxOperID.Enabled = true;
                    textBoxAccountNoInfo1.Enabled = true;
                    textBoxBuntNumInfo2.Enabled = true;
                    textBoxPrefixInfo5.Enabled = true;
                    break;

                case transType.Saldo:
                    textBoxOperID.Enabled = true;
                    textBoxPersonNumber.Enabled = true;
                    break;

                case transType.Reversal:
                    textBoxOperID.Enabled = true;
                    textBoxSequenceNumber.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Fields are concatenated raw, with no padding or validation, so each field's position
        /// depends on the lengths the user typed. With the default values, Deposit gives "4" +
        /// "123456" + "12345678901" + "12345678903" + "250210", which is 35 characters.
        /// </summary>
        private void SetTransactionData(transType tType)
        {
            switch (tType)
            {
                case transType.Deposit:
                    _transactionData =
                           "4" +                       // Only debetcard
                            textBoxOperID.Text +
                            textBoxPersonNumber.Text +
                            textBoxAccountNoInfo1.Text +
                            textBoxCommissionDate.Text;
                    break;

                case transType.Deposit2:
                    _transactionData =
                           "D" +                       // both creditcard and debetcard
                            textBoxOperID.Text +
                            textBoxPersonNumber.Text +
                            textBoxAccountNoInfo1.Text +
                            textBoxCommissionDate.Text;
                    break;

                // The choice between codes depends on whether the KID field is empty.
                case transType.GiroDeposit:
                    if ((textBoxKidNoInfo4.Text == null) || 
                        (textBoxKidNoInfo4.Text.Length == 0))
                    {
                        // With an empty KID, code "1" is used and the KID is omitted.
                        _transactionData = 
                               "1" +
                                textBoxOperID.Text +
                                textBoxAccountNoInfo1.Text +
                                textBoxBuntNumInfo2.Text +
                                textBoxFormNumInfo3.Text +
                                textBoxPrefixInfo5.Text +
                                textBoxCommissionDate.Text;
                    }
                    else
                    {
                        // With a KID present, code "7" is used and the KID goes between the form
                        // number and the prefix.
                        _transactionData = 
                               "7" +
                                textBoxOperID.Text +
                                textBoxAccountNoInfo1.Text +
                                textBoxBuntNumInfo2.Text +
                                textBoxFormNumInfo3.Text +
                                textBoxKidNoInfo4.Text +
                                textBoxPrefixInfo5.Text +
                                textBoxCommissionDate.Text;
                    }
                    break;

                case transType.CurrencyDeposit:
                    // The fixed spaces take the place of fields this kind does not send, keeping
                    // the commission date after them.
                    _transactionData =
                           "B" +
                            textBoxOperID.Text +
                            textBoxAccountNoInfo1.Text +
                            "                                                   " + // 51 spaces
                            textBoxCommissionDate.Text;
                    break;

                case transType.Withdrawal:
                    _transactionData =
                           "3" +
                            textBoxOperID.Text +
                            textBoxPersonNumber.Text +
                            textBoxAccountNoInfo1.Text +
                            textBoxCommissionDate.Text;
                    break;

                case transType.CashWithdrawalWcreditcard:
                    _transactionData =
                           "A" +
                            textBoxOperID.Text;
                    break;

                case transType.CurrencyWithdrawal:
                    _transactionData =
                           "C" +
                            textBoxOperID.Text +
                            textBoxAccountNoInfo1.Text +
                            "                                                   " + // 51 spaces
                            textBoxCommissionDate.Text;
                    break;

                case transType.GiroWithdrawal:
                    // The order here differs from the deposit kinds: the form number comes before
                    // the bunt number, and the issue and valid dates precede a 13-space gap.
                    _transactionData =
                           "2" +
                            textBoxOperID.Text +
                            textBoxFormNumInfo3.Text +
                            textBoxBuntNumInfo2.Text+
                            textBoxAccountNoInfo1.Text +
                            textBoxIssueDate.Text +
                            textBoxValidDate.Text +
                            "             " + // 13 spaces
                            textBoxPrefixInfo5.Text+
                            textBoxCommissionDate.Text;
                    break;

                case transType.CashCheck:
                    _transactionData =
                           "8" +
                            textBoxOperID.Text +
                            textBoxAccountNoInfo1.Text +
                            textBoxBuntNumInfo2.Text +
                            textBoxFormNumInfo3.Text +
                            textBoxPrefixInfo5.Text +
                            textBoxCommissionDate.Text;
                    break;

                case transType.BankCheck:
                    _transactionData =
                           "@" +
                            textBoxOperID.Text +
                            textBoxAccountNoInfo1.Text +
                            textBoxBuntNumInfo2.Text +
                            textBoxPrefixInfo5.Text;
                    break;

                case transType.Saldo:
                    _transactionData =
                           "5" +
                            textBoxOperID.Text +
                            textBoxPersonNumber.Text;
                    break;

                case transType.Reversal:
                    // Two trailing spaces are always appended after the sequence number.
                    _transactionData =
                           "9" +
                            textBoxOperID.Text +
                            textBoxSequenceNumber.Text + 
                            "  ";
                    break;

                // Since every enum member has a case, this branch is reached only for a value cast
                // from outside the enum, and it yields an empty string.
                default:
                    _transactionData = "";
                    break;
            }
        }

        /// <summary>
        /// The handlers ignore sender and the Checked state. Each one reapplies its own type,
        /// whether its button was checked or unchecked.
        /// </summary>
        private void radioButtonDeposit_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.Deposit);
        }

        private void radioButtonDeposit2_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.Deposit2);
        }

        private void radioButtonGiroDeposit_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.GiroDeposit);
        }

        private void radioButtonCurrencyDeposit_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.CurrencyDeposit);
        }

        private void radioButtonWithdrawal_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.Withdrawal);
        }

        private void radioButtonCashWithdrawalWcreditcard_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.CashWithdrawalWcreditcard);
        }

        private void radioButtonCurrencyWithdrawal_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.CurrencyWithdrawal);
        }

        private void radioButtonGiroWithdrawal_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.GiroWithdrawal);
        }

        private void radioButtonCashCheck_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.CashCheck);
        }

        private void radioButtonBankCheck_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.BankCheck);
        }

        private void radioButtonSaldo_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.Saldo);
        }

        private void radioButtonReversal_CheckedChanged(object sender, EventArgs e)
        {
            SetTransactionType(transType.Reversal);
        }

        /// <summary>
        /// Toggling the checkbox rewrites the person number for the current type without re-running
        /// the full field setup.
        /// </summary>
        private void checkBoxWithCard_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWithCard(_transactionType);
        }

        /// <summary>
        /// Because the button's DialogResult is OK, the dialog closes after this handler, so the
        /// string must be stored here.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Any non-empty direct string, even whitespace only, overrides the form fields
            // completely and is sent without the kind code.
            if (textBox_DirectString.Text.Length > 0)   {
                _transactionData = textBox_DirectString.Text;
            }
            else {
                // Only reached when the direct string is empty, so the result reflects the fields
                // at the moment OK is clicked.
                SetTransactionData(_transactionType);
            }
        }
    }
}
