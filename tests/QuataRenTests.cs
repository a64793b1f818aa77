/*
 * Drives the QuataRen till through its BaxiNetSampleECR form, its dialogs and, in a few tests,
 * BaxiNetController used alone. Settings live in static GlobalProperties fields shared by all
 * tests, so the constructor resets the print mode, printer and supported payment types, and
 * Dispose clears the PIN-bypass variable, leftover ConfirmationDialogs and the form. Most tests
 * call Start, then Pay, which clicks a payment type, types digits through KeyPress and presses
 * Enter. AnswerPrintPrompt then answers the print question and keeps the outcome's text, and
 * Result reads the outcome labels once the result panel shows.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QuataRen;
using Xunit;

namespace Tests
{
    /// <summary>The till, driven through its main form as Program.Main creates it.</summary>
    public class QuataRenTests : IDisposable
    {
        /// <summary>
        /// Not readonly because Start and one test assign it; tests that never build the form leave
        /// it null, which Dispose checks.
        /// </summary>
        private BaxiNetSampleECR form;

        public QuataRenTests()
        {
            // GlobalProperties fields are static and outlive each test instance, so each test
            // starts from prompt printing to PDF with the five payment types 30, 31, 32, 33 and
            // 39.
            GlobalProperties.printMode = GlobalProperties.PrintModes.PromptPrint;
            GlobalProperties.printer = "PDF";
            GlobalProperties.SupportedPaymentTypes = new[] { "30", "31", "32", "33", "39" }.ToList();
        }

        public void Dispose()
        {
            // The PIN-bypass tests set this process-wide variable; clearing it here keeps it from
            // reaching later tests.
            Environment.SetEnvironmentVariable("BAXI_PINBYPASS", null);
            // ToList takes a copy first, since disposing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form dialog in Application.OpenForms.OfType<ConfirmationDialog>().ToList())
            {
                dialog.Dispose();
            }
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
        }

        private void Start()
        {
            form = new BaxiNetSampleECR();
            form.Show();
            // Every test that uses Start relies on btnConnectionStatus reading Connected before it
            // goes on.
            Ui.WaitFor(() => Ui.Text(form, "btnConnectionStatus") == "Connected", "the connection");
        }

        private bool Showing(string panel)
        {
            // Which panel is visible tells which screen the till shows, such as pnlTransTypes,
            // pnlPayment, pnlResponse or pnlResult.
            return Ui.Get<Panel>(form, panel).Visible;
        }

        /// <summary>Chooses a payment type, types the amount digits and presses Enter.</summary>
        private void Pay(string typeButton, string amountBox, string digits)
        {
            // Digits are cents: 1250 shows as 12,50; an empty string presses Enter on an empty box
            // to test the refusal.
            Ui.Click(form, typeButton);
            Type(amountBox, digits);
            KeyPress(amountBox, '\r');
        }

        /// <summary>
        /// Raising OnKeyPress runs the handlers but puts no character in the box, so each accepted
        /// digit is appended by hand; typed this way, 123456 shows as 1234,56.
        /// </summary>
        private void Type(string box, string digits)
        {
            foreach (char digit in digits)
            {
                if (!KeyPress(box, digit))
                {
                    TextBox text = Ui.Get<TextBox>(form, box);
                    text.Text += digit;
                }
            }
        }

        /// <summary>Raises KeyPress on the box; true when the box refused the key.</summary>
        private bool KeyPress(string box, char key)
        {
            // Pay also sends Enter through here as '\r' once the digits are in.
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Ui.Call(Ui.Get<TextBox>(form, box), "OnKeyPress", e);
            return e.Handled;
        }

        /// <summary>Answers the print prompt; gives the local-mode text of the outcome it asks about.</summary>
        private string AnswerPrintPrompt(string button)
        {
            // WindowType 1 is the print prompt and 0 the PIN-bypass question. Info is read before
            // the click, so it holds the outcome that raised this prompt; Last picks the newest
            // such dialog if older ones are still open.
            Ui.WaitFor(() => Application.OpenForms.OfType<ConfirmationDialog>().Any(d => d.WindowType == 1), "the print prompt");
            string info = GlobalProperties.LastTransaction.Info;
            Ui.Click(Application.OpenForms.OfType<ConfirmationDialog>().Last(d => d.WindowType == 1), button);
            return info;
        }

        private string Result()
        {
            Ui.WaitFor(() => Showing("pnlResult"), "the result panel");
            // The labels are joined with a space, so an approval with no reason reads Approved
            // with a trailing space, and a failure reads for example Failed Reference number did
            // not match.
            return Ui.Text(form, "lblResult") + " " + Ui.Text(form, "lblRejectedReason");
        }

        [Fact]
        public void StartsConnectedWithTranslatedTexts()
        {
            Start();
            Assert.Equal(Color.Green, Ui.Get<Button>(form, "btnConnectionStatus").BackColor);
            Assert.Equal("Purchase", Ui.Text(form, "btnCardPayment"));
            Assert.Equal("Admin actions", Ui.Get<ToolStripMenuItem>(form, "adminActionsToolStripMenuItem").Text);
            Assert.True(Showing("pnlTransTypes"));
        }

        [Fact]
        public void OnlyTheSupportedPaymentTypesAreEnabled()
        {
            // Set before Start; with only 30 and 39 supported, the purchase and cash-advance
            // buttons stay enabled, while refund (type 31 in RefundIsApproved) and cashback are
            // disabled.
            GlobalProperties.SupportedPaymentTypes = new[] { "30", "39" }.ToList();
            Start();
            Assert.True(Ui.Get<Button>(form, "btnCardPayment").Enabled);
            Assert.True(Ui.Get<Button>(form, "btnAdvanceCashPayment").Enabled);
            Assert.False(Ui.Get<Button>(form, "btnRefund").Enabled);
            Assert.False(Ui.Get<Button>(form, "btnCashback").Enabled);
        }

        [Fact]
        public void PurchaseShowsProcessingThenSuccessThenReturns()
        {
            Start();
            Pay("btnCardPayment", "txtAmount", "1250");
            Assert.True(Showing("pnlResponse"));
            // The processing label gives the amount in whole units with a comma after Processing
            // and a line break: 1250 typed reads 12,50.
            Assert.Equal("Processing \r\n12,50", Ui.Text(form, "lblProcessingAmount"));
            Assert.Contains("   Result: 0", AnswerPrintPrompt("btnNo"));
            Assert.Equal("Approved ", Result());
            // The till goes back to the payment types by itself after the result; 6000 ms bounds
            // that wait.
            Ui.WaitFor(() => Showing("pnlTransTypes"), "the return to the payment types", 6000);
        }

        [Fact]
        public void RefundIsApproved()
        {
            Start();
            Pay("btnRefund", "txtAmount", "700");
            Assert.Contains("TransactionType : 31", AnswerPrintPrompt("btnNo"));
            Assert.Equal("Approved ", Result());
        }

        [Fact]
        public void ReversalNeedsAnEarlierPurchaseOfTheAmount()
        {
            Start();
            // A reversal of 999 with no purchase before it fails; after an approved purchase of
            // the same 999 the reversal is approved.
            Pay("btnReversal", "txtAmount", "999");
            AnswerPrintPrompt("btnNo");
            Assert.Equal("Failed Reference number did not match", Result());

            Ui.Click(form, "btnHome");
            Pay("btnCardPayment", "txtAmount", "999");
            AnswerPrintPrompt("btnNo");
            Assert.Equal("Approved ", Result());
            Ui.Click(form, "btnHome");
            Pay("btnReversal", "txtAmount", "999");
            AnswerPrintPrompt("btnNo");
            Assert.Equal("Approved ", Result());
        }

        [Fact]
        public void AmountPanelRefusesZero()
        {
            Start();
            // Enter on an empty amount keeps pnlPayment showing with an error, and the first digit
            // typed clears the error.
            Pay("btnCardPayment", "txtAmount", "");
            Assert.Equal("Please enter amount", Ui.Text(form, "lblPaymentError"));
            Assert.True(Showing("pnlPayment"));
            Type("txtAmount", "5");
            Assert.Equal("", Ui.Text(form, "lblPaymentError"));
        }

        [Fact]
        public void AmountBoxesFormatTypedCents()
        {
            Start();
            Ui.Click(form, "btnCardPayment");
            Type("txtAmount", "123456");
            Assert.Equal("1234,56", Ui.Text(form, "txtAmount"));
            // The letter a is refused; emptying the box gives 0,00 instead of an empty text, and
            // btnClear also gives 0,00 after 42 was typed.
            Assert.True(KeyPress("txtAmount", 'a'));
            Ui.SetText(form, "txtAmount", "");
            Assert.Equal("0,00", Ui.Text(form, "txtAmount"));
            Ui.Click(form, "btnCardPayment");
            Type("txtAmount", "42");
            Ui.Click(form, "btnClear");
            Assert.Equal("0,00", Ui.Text(form, "txtAmount"));
        }

        [Fact]
        public void CashbackSendsBothAmounts()
        {
            Start();
            Ui.Click(form, "btnCashback");
            // 1250 plus 200 gives 1450: the processing label reads 14,50 and the outcome shows
            // TotalAmount 1450, so the total sent is the sum of both boxes.
            Type("txtTotalAmount", "1250");
            Type("txtCashBackAmount", "200");
            KeyPress("txtCashBackAmount", '\r');
            Assert.Equal("Processing \r\n14,50", Ui.Text(form, "lblProcessingAmount"));
            Assert.Contains("TotalAmount: 1450", AnswerPrintPrompt("btnNo"));
            Assert.Equal("Approved ", Result());
        }

        [Fact]
        public void CashbackNamesEachMissingAmount()
        {
            Start();
            Ui.Click(form, "btnCashback");
            // Enter with both boxes empty names both amounts, joined by a space and a line break;
            // once the purchase is typed only the cashback message remains and pnlCashBack stays
            // up.
            KeyPress("txtTotalAmount", '\r');
            Assert.Equal("Please enter Purchase amount \r\nPlease enter Cashback amount", Ui.Text(form, "lblCashbackError"));
            Type("txtTotalAmount", "1250");
            KeyPress("txtTotalAmount", '\r');
            Assert.Equal("Please enter Cashback amount", Ui.Text(form, "lblCashbackError"));
            Assert.True(Showing("pnlCashBack"));

            // An amount that is not a number gets the same message as a missing one.
            Func<string> message = Ui.OnMessageBox();
            // CashBack is called on the form's controller directly with defaultTid, bypassing the
            // panel's key handling; its answer comes as a message box, read once one has appeared.
            Ui.Get<BaxiNetController>(form, "_ctrl").CashBack("1250", "abc", GlobalProperties.defaultTid);
            Ui.WaitFor(() => message() != null, "the message box");
            Assert.Contains("Please enter valid amount!", message());
        }

        [Fact]
        public void CashAdvanceRunsOnItsOwnTerminalId()
        {
            Start();
            // An empty cash-advance amount gives Please enter Amount followed by a line break;
            // with 5000 the outcome shows cashAdvTid as the terminal and type 39.
            Pay("btnAdvanceCashPayment", "txtAdvCashAmount", "");
            Assert.Equal("Please enter Amount \r\n", Ui.Text(form, "lblAdvanceCashError"));
            Type("txtAdvCashAmount", "5000");
            KeyPress("txtAdvCashAmount", '\r');
            string info = AnswerPrintPrompt("btnNo");
            Assert.Equal("Approved ", Result());
            Assert.Contains("terminalID: " + GlobalProperties.cashAdvTid, info);
            Assert.Contains("TransactionType : 39", info);
        }

        [Fact]
        public void PinBypassIsAnsweredAndCancelRejects()
        {
            // Set before Start; Dispose clears it again.
            Environment.SetEnvironmentVariable("BAXI_PINBYPASS", "1");
            Start();
            Pay("btnCardPayment", "txtAmount", "300");
            // The first bypass question is answered Yes and the payment is approved after the
            // print prompt.
            Ui.WaitFor(() => Application.OpenForms.OfType<ConfirmationDialog>().Any(d => d.WindowType == 0), "the PIN-bypass question");
            Ui.Click(Application.OpenForms.OfType<ConfirmationDialog>().Last(d => d.WindowType == 0), "btnYes");
            AnswerPrintPrompt("btnNo");
            Assert.Equal("Approved ", Result());

            Ui.Click(form, "btnHome");
            Pay("btnCardPayment", "txtAmount", "400");
            // The Visible check keeps the first payment's question, if it is still among the open
            // forms, from meeting this wait.
            Ui.WaitFor(() => Application.OpenForms.OfType<ConfirmationDialog>().Any(d => d.WindowType == 0 && d.Visible), "the second question");
            // btnCancelResponse, pressed while the question is up, fails the payment with
            // Cancelled by Cancel Key Pressed.
            Ui.Click(form, "btnCancelResponse");
            AnswerPrintPrompt("btnNo");
            Assert.Equal("Failed Cancelled by Cancel Key Pressed", Result());
        }

        [Fact]
        public void ConfirmationDialogAnswersNoWhenItsTimeoutRunsOut()
        {
            // The dialog is built and shown alone, with no form or terminal; Yes is its
            // AcceptButton, yet left unanswered it closes within 5000 ms and passes btnNo as the
            // sender to its listener.
            using (ConfirmationDialog dialog = new ConfirmationDialog(1, "PIN Bypass requested.", 1))
            {
                object answer = null;
                dialog.AddButtonClickListener((sender, e) => answer = sender);
                dialog.Show();
                Assert.Same(dialog.AcceptButton, Ui.Get<Button>(dialog, "btnYes"));
                Ui.WaitFor(() => !dialog.Visible, "the dialog to close itself", 5000);
                Assert.Same(Ui.Get<Button>(dialog, "btnNo"), answer);
            }
        }

        [Fact]
        public void RejectionReasonsHaveTheirTexts()
        {
            Start();
            // Each pair is a RejectionReason and the text it must show; 9:9 has none, so the
            // labels read Failed with a trailing space. Result 2 is set directly and ProcessResult
            // is invoked with no terminal involved.
            foreach (var reason in new[] { Tuple.Create("1:0", "Busy"), Tuple.Create("2:0", "Cancelled"), Tuple.Create("3:3", "Duplicate Transaction"), Tuple.Create("5:2", "Pending reconciliation"), Tuple.Create("9:9", "") })
            {
                GlobalProperties.LastTransaction = new TransactionLocalMode { Result = 2, RejectionReason = reason.Item1 };
                Ui.Call(form, "ProcessResult");
                Assert.Equal("Failed " + reason.Item2, Ui.Text(form, "lblResult") + " " + Ui.Text(form, "lblRejectedReason"));
            }
        }

        [Fact]
        public void PrintModesDecideWhetherAndWhenToPrint()
        {
            Start();
            // With NoPrint the response panel stays up after the outcome is stored, and no
            // ConfirmationDialog opens. The NewLine after TotalAmount: 100 keeps a longer amount
            // such as 1000 from matching.
            GlobalProperties.printMode = GlobalProperties.PrintModes.NoPrint;
            Pay("btnCardPayment", "txtAmount", "100");
            Ui.WaitFor(() => GlobalProperties.LastTransaction != null && GlobalProperties.LastTransaction.Info.Contains("TotalAmount: 100" + Environment.NewLine), "the stored outcome");
            Ui.Pump(300);
            Assert.True(Showing("pnlResponse"));
            Assert.Empty(Application.OpenForms.OfType<ConfirmationDialog>());

            // AutoPrint prints to the configured printer at once and shows the result.
            GlobalProperties.printMode = GlobalProperties.PrintModes.AutoPrint;
            // btnHome goes back to the payment types before the second payment.
            Ui.Click(form, "btnHome");
            Pay("btnCardPayment", "txtAmount", "200");
            Assert.Equal("Approved ", Result());
            Assert.Empty(Application.OpenForms.OfType<ConfirmationDialog>());
        }

        [Fact]
        public void ConnectionStatusComesFromTheFirstMessage()
        {
            // The first message decides the status: a local-mode Result 3 leaves the first form
            // Disconnected, while a MethodRejected ALREADY_OPEN display text marks the second
            // Connected. The first form is disposed before the field is replaced, so Dispose
            // handles only the second.
            form = new BaxiNetSampleECR();
            form.Show();
            Ui.Call(form, "AddLocalModeInfo", "Local mode: \r\n   Result: 3\r\n", 3, "", true);
            Ui.Pump(1000);
            Assert.Equal("Disconnected", Ui.Text(form, "btnConnectionStatus"));
            form.Dispose();

            form = new BaxiNetSampleECR();
            form.Show();
            Ui.Call(form, "AddDisplayTextInfo", "MethodRejected: \r\n(2) ALREADY_OPEN\r\n", true);
            Assert.Equal("Connected", Ui.Text(form, "btnConnectionStatus"));
            // Receipts print only while the till counts as connected.
            Assert.True(Ui.Get<bool>(form, "isTerminalConnected"));
        }

        /// <summary>
        /// Each row pairs an admin action with text its answer must contain; YReport is expected to
        /// show Z REPORT and EndOfDay RECONCILIATION.
        /// </summary>
        [Theory]
        [InlineData("DatasetDownload", "Dataset download")]
        [InlineData("SoftwareDownload", "Software download")]
        [InlineData("EndOfDay", "RECONCILIATION")]
        [InlineData("XReport", "X REPORT")]
        [InlineData("YReport", "Z REPORT")]
        [InlineData("GetCardInfo", "Card info ************0010 VISA")]
        public void AdminActionsReachTheTerminal(string action, string answer)
        {
            GlobalProperties.printMode = GlobalProperties.PrintModes.NoPrint;
            Start();
            AdminAction(action);
            Ui.WaitFor(() => Ui.Text(form, "lblAdminResponse").Contains(answer), answer);
            Assert.True(Showing("pnlAdminResponse"));
        }

        private void AdminAction(string action)
        {
            // The radio button is found by name among pnlContent's, rb plus the action, such as
            // rbXReport; Single throws if none or more than one match.
            Ui.OnDialog<AdminActions>(d => { Ui.Get<Panel>(d, "pnlContent").Controls.OfType<RadioButton>().Single(r => r.Name == "rb" + action).Checked = true; Ui.Click(d, "btnOK"); });
            Ui.Click(form, "adminActionsToolStripMenuItem");
        }

        [Fact]
        public void LastFinancialReceiptReprintsTheLastReceipt()
        {
            GlobalProperties.printMode = GlobalProperties.PrintModes.NoPrint;
            Start();
            // 4321 typed shows on the receipt as Amount: 43.21, with a point; btnCancelResponse
            // leaves the response panel before the admin action reprints it.
            Pay("btnCardPayment", "txtAmount", "4321");
            Ui.WaitFor(() => GlobalProperties.lastPrintText.Contains("Amount: 43.21"), "the receipt");
            Ui.Click(form, "btnCancelResponse");
            AdminAction("LastFinancialReceipt");
            Ui.WaitFor(() => Ui.Text(form, "lblAdminResponse").Contains("Amount: 43.21"), "the reprinted receipt");
        }

        [Fact]
        public void StoreboxReceiptIsShownThenSent()
        {
            GlobalProperties.printMode = GlobalProperties.PrintModes.NoPrint;
            Start();
            string shown = null;
            // The dialog's JSON is kept for the assertion before OK is clicked; the
            // acknowledgement then shows in lblAdminResponse.
            Ui.OnDialog<StoreboxReceiptForm>(d => { shown = d.GetJson(); Ui.Click(d, "btnOK"); });
            AdminAction("Storebox");
            Assert.Contains("\"storeName\": \"ABC Store\"", shown);
            Ui.WaitFor(() => Ui.Text(form, "lblAdminResponse").Contains("storeBox received"), "the acknowledgement");
        }

        [Fact]
        public void SettingsDialogsSaveToAppConfig()
        {
            Start();
            // The TID box refuses letters, so the test sets 70000009 as the box's text directly
            // before OK.
            Ui.OnDialog<TransactionSettings>(d =>
            {
                TextBox tid = Ui.Get<TextBox>(d, "txtDefaultTid");
                KeyPressEventArgs letter = new KeyPressEventArgs('x');
                Ui.Call(tid, "OnKeyPress", letter);
                Assert.True(letter.Handled);
                tid.Text = "70000009";
                Ui.Click(d, "btnOK");
            });
            Ui.Click(form, "settingsToolStripMenuItem");
            Ui.OnDialog<QuataRen.PrinterSettings>(d => { Ui.Get<ComboBox>(d, "cmbPrinters").SelectedItem = "PDF"; Ui.Click(d, "btnOK"); });
            Ui.Click(form, "printerSettingsToolStripMenuItem1");

            // Read back from the config file of the GlobalProperties assembly; besides the saved
            // DefaultTID and SelectedPrinter, GlobalProperties.defaultTid holds the new TID at
            // once.
            Configuration saved = ConfigurationManager.OpenExeConfiguration(typeof(GlobalProperties).Assembly.Location);
            Assert.Equal("70000009", saved.AppSettings.Settings["DefaultTID"].Value);
            Assert.Equal("PDF", saved.AppSettings.Settings["SelectedPrinter"].Value);
            Assert.Equal("70000009", GlobalProperties.defaultTid);
        }

        [Fact]
        public void LastReceiptShowsAndReprints()
        {
            Start();
            // lastPrintText is set directly, and the LastReceipt dialog's txtReceipt must show it
            // unchanged.
            GlobalProperties.lastPrintText = "PrintText: \r\nPURCHASE\r\n";
            string shown = null;
            Ui.OnDialog<LastReceipt>(d => { shown = Ui.Text(d, "txtReceipt"); Ui.Click(d, "btnOK"); });
            Ui.Click(form, "lastReceiptToolStripMenuItem");
            Assert.Equal(GlobalProperties.lastPrintText, shown);
        }

        [Fact]
        public void StoreboxReceiptTotalsRoundVatPerUnit()
        {
            // Prices are cents: Beer 1995 × 3 and Apple 100 × 1 total 59.85 + 1.00 = 60.85. The
            // VAT figures match 25 % of a unit price rounded to cents before multiplying: 19.95 ×
            // 0.25 = 4.9875 rounds to 4.99, times 3 is 14.97 instead of 14.96, and Apple's 0.25
            // makes 15.22.
            string json = new BaxiNetController().BuildStoreboxReceipt(new[] { Tuple.Create("Beer", 1995, 3), Tuple.Create("Apple", 100, 1) }.ToList());
            JObject receipt = (JObject)JObject.Parse(json)["storeBox"];
            Assert.Equal(4.99m, (decimal)receipt["orderLines"][0]["itemPrice"]["vat"]);
            Assert.Equal(14.97m, (decimal)receipt["orderLines"][0]["totalPrice"]["vat"]);
            Assert.Equal(60.85m, (decimal)receipt["totalOrderPrice"]["value"]);
            Assert.Equal(15.22m, (decimal)receipt["totalOrderPrice"]["vat"]);
            Assert.Equal(60.85m, (decimal)receipt["payments"][0]["price"]["value"]);
            Assert.Equal("pan", (string)receipt["userId"]["type"]);
            Assert.Equal("DKK", (string)receipt["totalOrderPrice"]["currency"]);
        }

        [Fact]
        public void StoreboxOrderDateEndsInASignedOffset()
        {
            string json = new BaxiNetController().BuildStoreboxReceipt(new[] { Tuple.Create("Beer", 1995, 3) }.ToList());
            // The pattern requires seconds followed by a sign and hh:mm, so a Z suffix or a
            // missing offset fails.
            Assert.Matches("\"orderDate\": \"\\d{4}-\\d\\d-\\d\\dT\\d\\d:\\d\\d:\\d\\d[+-]\\d\\d:\\d\\d\"", json);

            // The stamp is the present instant in each zone; on any date one of these two keeps
            // daylight saving time.
            try
            {
                // TZ picks the process's zone, and ClearCachedData drops the cached local zone so
                // it is read again; parsed with its offset, the stamp must lie within a minute of
                // UtcNow, which fails if the offset does not match the local time.
                foreach (string zone in new[] { "Europe/Oslo", "Australia/Sydney" })
                {
                    Environment.SetEnvironmentVariable("TZ", zone);
                    TimeZoneInfo.ClearCachedData();
                    json = new BaxiNetController().BuildStoreboxReceipt(new[] { Tuple.Create("Beer", 1995, 3) }.ToList());
                    DateTimeOffset orderDate = DateTimeOffset.Parse(Regex.Match(json, "\"orderDate\": \"([^\"]+)\"").Groups[1].Value);
                    Assert.InRange((DateTimeOffset.UtcNow - orderDate).TotalMinutes, -1, 1);
                }
            }
            finally
            {
                // TZ is unset and the cache cleared even after a failed assert, so later tests use
                // the usual zone.
                Environment.SetEnvironmentVariable("TZ", null);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void PinBypassRequestReachesEitherHandlerAlone()
        {
            // Set before either controller opens its connection.
            Environment.SetEnvironmentVariable("BAXI_PINBYPASS", "1");
            // One controller has only the bypass handler, the other only the JSON display.
            BaxiNetController bypassOnly = new BaxiNetController();
            int asked = 0;
            bypassOnly.OnPinBypassRequestReceived += (id, text) => asked = id;
            BaxiNetController jsonOnly = new BaxiNetController();
            string shown = "";
            jsonOnly.OnJsonReceived += (info, append) => shown = info;
            foreach (BaxiNetController ctrl in new[] { bypassOnly, jsonOnly })
            {
                // Both payments of 100 run, and the wait needs both at once: id 1 at the
                // bypass-only controller and the text PIN bypass? at the JSON-only one.
                ctrl.OpenConnection();
                ctrl.CardPayment("100", null);
            }
            Ui.WaitFor(() => asked == 1 && shown.Contains("PIN bypass?"), "the PIN-bypass request at both");
            // Both connections are closed once the wait has passed.
            bypassOnly.CloseConnection();
            jsonOnly.CloseConnection();
        }
    }
}
