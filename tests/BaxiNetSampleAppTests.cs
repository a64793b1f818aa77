using System;
using System.Linq;
using System.Windows.Forms;
using BBS.BAXI;
using QuataRen;
using Xunit;
using SampleEcr = BaxiNetSampleApp.BaxiNetSampleECR;

namespace Tests
{
    /// <summary>The sample till, driven through its form as Program.Main creates it.</summary>
    public class BaxiNetSampleAppTests : IDisposable
    {
        private SampleEcr form;

        public void Dispose()
        {
            // BaxiCtrl reads this variable in its constructor, so clearing it here keeps one
            // test's PIN-bypass setting out of the tests that follow.
            Environment.SetEnvironmentVariable("BAXI_PINBYPASS", null);
            form.Dispose();
        }

        private void Start()
        {
            form = new SampleEcr();
            form.Show();
            // The connection comes up asynchronously, after Open has returned, so a click made
            // before this wait could meet a closed terminal.
            Ui.WaitFor(() => Ui.Text(form, "lblConnectionStatus") == "Connected", "the connection");
        }

        private string LocalMode { get { return Ui.Text(form, "richtxtLocalMode"); } }
        private string Display { get { return Ui.Text(form, "richtxtDisplayText"); } }
        private string Receipt { get { return Ui.Text(form, "richtxtReceiptText"); } }

        private void ChooseType(string item)
        {
            ComboBox types = Ui.Get<ComboBox>(form, "comboBoxType1");
            // Resetting the index first makes the next assignment a real change even when the same
            // item is already selected, so WinForms raises the selection-change events again.
            types.SelectedIndex = -1;
            types.SelectedItem = item;
        }

        private string ClickExpectingMessage(string button)
        {
            // The hook is set before the click because the message box opens while the click is
            // being handled; the returned function gives null until a box has been shown.
            Func<string> message = Ui.OnMessageBox();
            Ui.Click(form, button);
            Ui.WaitFor(() => message() != null, "the message box");
            return message();
        }

        [Fact]
        public void ProductsMakeTheTotalAndClearEmptiesIt()
        {
            Start();
            Ui.Click(form, "btnBeer");
            Ui.Click(form, "btnApple");
            Ui.Click(form, "btnBeer");
            // Beer at 1.50 twice plus Apple at 1.00 makes 400 in minor units; Apple is listed
            // before Beer although it was added after it.
            Assert.Equal("400", Ui.Text(form, "txtTotalAmount"));
            Assert.Equal("Apple \n1.00  X  1.00 = 1.00\nBeer \n1.50  X  2.00 = 3.00\n", Ui.Text(form, "richtxtItems"));
            Ui.Click(form, "btnClear");
            Assert.Equal("", Ui.Text(form, "txtTotalAmount") + Ui.Text(form, "richtxtItems") + LocalMode);
        }

        [Fact]
        public void CardPaymentSendsTypeCashbackFieldAndOptionalData()
        {
            Start();
            Ui.Click(form, "btnOrange");
            Ui.Click(form, "btnJuice");
            ChooseType("31 Return");
            Ui.SetText(form, "textCashBackAmount", "20");
            Ui.SetText(form, "textBoxOptionalData", "{\"od\":{\"merch\":70000005}}");
            Ui.Click(form, "btnCardPayment");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 105"), "the local-mode result");
            Assert.Contains("TransactionType : 31", LocalMode);
            Assert.Contains("terminalID: 70000005", LocalMode);
            Assert.Contains("Return 1.05", Display);
            Assert.Contains("Amount2: 0.20", Receipt);
            Assert.Equal(0x31, form.Type1);
        }

        [Fact]
        public void CashbackSendsTheSumAndAllowsNoPurchase()
        {
            Start();
            Ui.Click(form, "btnBeer");
            ChooseType("33 Cashback");
            Ui.SetText(form, "textCashBackAmount", "250");
            Ui.Click(form, "btnCardPayment");
            // The total of 400 is Beer's 150 plus the cashback of 250; the receipt's Amount2 of
            // 1.50 is the Beer price alone.
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 400"), "the cashback result");
            Assert.Contains("Amount2: 1.50", Receipt);

            Ui.Click(form, "btnClear");
            ChooseType("33 Cashback");
            Ui.SetText(form, "textCashBackAmount", "100");
            // With no products chosen, cashback alone is still sent, so the total equals the
            // cashback of 100.
            Ui.Click(form, "btnCardPayment");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 100"), "the cashback without purchase");
        }

        [Fact]
        public void CashbackTextThatIsNotANumberCountsAsZero()
        {
            Start();
            Ui.Click(form, "btnBeer");
            ChooseType("33 Cashback");
            Ui.SetText(form, "textCashBackAmount", "abc");
            Ui.Click(form, "btnCardPayment");
            // "abc" counts as a cashback of 0, so only the Beer price of 150 is sent.
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 150"), "the purchase alone");
        }

        [Fact]
        public void ClearAlsoClearsTheType()
        {
            Start();
            Ui.Click(form, "btnApple");
            ChooseType("30 Purchase");
            Ui.Click(form, "btnCardPayment");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 100"), "the first purchase");
            Ui.Click(form, "btnClear");
            Ui.Click(form, "btnOrange");
            // Clear has emptied the type box, so paying is refused until a type is chosen again.
            Assert.Contains("Please select card payement type!", ClickExpectingMessage("btnCardPayment"));
            Ui.Get<ComboBox>(form, "comboBoxType1").SelectedItem = "30 Purchase";
            Ui.Click(form, "btnCardPayment");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 50"), "the purchase after Clear");
        }

        [Fact]
        public void PaymentMessagesNameWhatIsMissing()
        {
            Start();
            // The checks come in order: the type first, then at least one product, then a cashback
            // amount when the type is 33. The Storebox receipt button needs products too.
            Assert.Contains("Please select card payement type!", ClickExpectingMessage("btnCardPayment"));
            ChooseType("30 Purchase");
            Assert.Contains("Please select at least one product!", ClickExpectingMessage("btnCardPayment"));
            ChooseType("33 Cashback");
            Assert.Contains("Please enter cashback amount!", ClickExpectingMessage("btnCardPayment"));
            Assert.Contains("Please select at least one product!", ClickExpectingMessage("btnStoreboxReceipt"));
        }

        [Fact]
        public void TypeCodeIsTheComboTextsHexPrefix()
        {
            // There is no Start here, since only the combo text is parsed. The first two
            // characters are read as hex, so "46 Deferred Auth" gives 0x46, which is 70, not 46.
            form = new SampleEcr();
            ChooseType("3E Bonus");
            Assert.Equal(0x3E, form.GetType1Code());
            ChooseType("46 Deferred Auth");
            Assert.Equal(0x46, form.GetType1Code());
        }

        [Theory]
        [InlineData("btnCardInfo", "Card info ************0010 VISA")]
        [InlineData("btnCancel", "Cancel")]
        [InlineData("btnEndOfDay", "Reconciliation")]
        [InlineData("btnDataSet", "Dataset download")]
        [InlineData("btnSoftDownload", "Software download")]
        [InlineData("btnAnnuler", "Annuler")]
        public void ActionButtonsReachTheTerminal(string button, string display)
        {
            // In the card-info case, the default card 4761739001010010 is shown masked to its last
            // four digits and is named VISA because it starts with 4.
            Start();
            Ui.Click(form, button);
            Ui.WaitFor(() => Display.Contains(display), display);
        }

        [Fact]
        public void EndOfDayAndLastFinancialReceiptPrint()
        {
            Start();
            Ui.Click(form, "btnApple");
            ChooseType("30 Purchase");
            Ui.Click(form, "btnCardPayment");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 100"), "the purchase");
            // The reprint is the stored receipt of the purchase just made, which includes the line
            // "Amount: 1.00".
            Ui.Click(form, "btnLastFinancialReceipt");
            Ui.WaitFor(() => Receipt.Contains("Amount: 1.00"), "the reprinted receipt");
            Ui.Click(form, "btnEndOfDay");
            // Reconciliation prints the batch of approved transactions, here one purchase of 1.00,
            // and then empties the batch.
            Ui.WaitFor(() => Receipt.Contains("Total: 1  1.00"), "the reconciliation report");
        }

        [Fact]
        public void StoreboxReceiptIsEditedThenSent()
        {
            Start();
            Ui.Click(form, "btnBeer");
            string built = null;
            // The dialog hook is set before the click. It keeps the JSON the form built, replaces
            // it with an object named "note" and then presses Send. The acknowledgement is named
            // after the first object in what was sent, so it reads "note".
            Ui.OnDialog<StoreboxReceiptForm>(d => { built = d.GetJson(); d.SetJson("{\"note\":{\"ver\":\"1.00\"}}"); Ui.Click(d, "btnOK"); });
            Ui.Click(form, "btnStoreboxReceipt");
            Assert.Contains("\"name\": \"Beer\"", built);
            Ui.WaitFor(() => LocalMode.Contains("\"received\":\"note\""), "the acknowledgement");
        }

        [Fact]
        public void PinBypassRequestIsAnswered()
        {
            // The variable must be set before Start, because the terminal reads it once when it is
            // constructed.
            Environment.SetEnvironmentVariable("BAXI_PINBYPASS", "1");
            Start();
            Ui.Click(form, "btnApple");
            ChooseType("30 Purchase");
            Ui.Click(form, "btnCardPayment");
            // The terminal's worker sends a confirm request and then blocks until a reply arrives,
            // so the payment cannot finish until this dialog is answered.
            Ui.WaitFor(() => Application.OpenForms.OfType<ConfirmationDialog>().Any(), "the PIN-bypass question");
            Ui.Click(Application.OpenForms.OfType<ConfirmationDialog>().Last(), "btnYes");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 100"), "the bypassed payment");
            // Answering Yes lets the bypass go ahead, so the payment is approved with Result 0 and
            // the dialog is closed afterwards.
            Assert.Contains("   Result: 0", LocalMode);
            Assert.Empty(Application.OpenForms.OfType<ConfirmationDialog>());
        }

        [Fact]
        public void CloseEndsTheConnectionAndTheForm()
        {
            Start();
            // Private fields are reached by name, first the controller on the form and then the
            // terminal inside it.
            BaxiCtrl terminal = Ui.Get<BaxiCtrl>(Ui.Get<BaxiNetController>(form, "_ctrl"), "_baxi");
            Ui.Click(form, "btnClose");
            // Close clears the open flag before it returns, so this can be checked at once,
            // without waiting.
            Assert.False(terminal.IsOpen());
            Assert.True(form.IsDisposed);
        }
    }
}
