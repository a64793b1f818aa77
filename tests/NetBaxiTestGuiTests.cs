/*
 * Drives the Form1 test console through its named controls and the dialogs its buttons raise. Each
 * test builds and shows its own form, so every test starts with no terminal opened and empty
 * result boxes. Open, TransferAmount, TransferAmount2 and SetProperty each set up the dialog's
 * answer before clicking the button or menu item that brings the dialog up. Outcomes are read from
 * text boxes, mostly the local-mode box, and many tests wait for a line there because the
 * terminal's answer arrives after the click. Instance 2 has its own buttons and result boxes but
 * reports its payments in the same local-mode box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NetBaxiTestGui;
using Xunit;

namespace Tests
{
    /// <summary>The test console, driven through Form1 as its Main creates it.</summary>
    public class NetBaxiTestGuiTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so this form never carries text
        /// or an open terminal from an earlier test.
        /// </summary>
        private readonly Form1 form;

        public NetBaxiTestGuiTests()
        {
            form = new Form1();
            form.Show();
        }

        /// <summary>
        /// xUnit calls this once after each test, pairing with the constructor; no Close of the
        /// terminal is done here.
        /// </summary>
        public void Dispose()
        {
            // Closing Form1 ends the process by design, so it is disposed instead.
            form.Dispose();
        }

        /// <summary>
        /// Read afresh on every access, so each wait sees the latest text; most assertions look for
        /// substrings because the box gathers several results.
        /// </summary>
        private string LocalMode { get { return Ui.Text(form, "richTextBoxLocalModeResultData"); } }

        /// <summary>
        /// Tests call this before any request that needs an open terminal; the ready line in the
        /// local-mode text marks the end of the open.
        /// </summary>
        private void Open()
        {
            Ui.Click(form, "buttonOpen");
            Ui.WaitFor(() => LocalMode.Contains("Terminal Ready event received."), "the terminal to be ready");
        }

        /// <summary>
        /// The answer for FormTransferAmount is set up before the click that raises the dialog. The
        /// amount is typed in the smallest unit: 2800 later shows as Purchase 28.00 on the display
        /// and Amount: 28.00 on the receipt.
        /// </summary>
        private void TransferAmount(string amount)
        {
            Ui.OnDialog<FormTransferAmount>(d => { Ui.SetText(d, "textBoxAmount1", amount); Ui.Click(d, "buttonOK"); });
            Ui.Click(form, "buttonTransferAmount");
        }

        /// <summary>
        /// radioButton names which property the FormProperties dialog changes and value is its new
        /// text; as in TransferAmount, the answer is arranged before the menu item is clicked.
        /// </summary>
        private void SetProperty(string radioButton, string value)
        {
            Ui.OnDialog<FormProperties>(d =>
            {
                Ui.Get<RadioButton>(d, radioButton).Checked = true;
                Ui.SetText(d, "textBoxPropertyNewValue", value);
                Ui.Click(d, "buttonSetProperty");
            });
            Ui.Click(form, "setPropertyToolStripMenuItem");
        }

        [Fact]
        public void OpenIsOpenCloseAndRejectReason()
        {
            // Result 1 in both the local-mode text and textBoxResult means the open worked; a
            // second open of the already open terminal then gives Open Failed 0 with reject code
            // 2.
            Open();
            Assert.Contains("   Result: 1", LocalMode);
            Assert.Equal("1", Ui.Text(form, "textBoxResult"));
            Ui.Click(form, "btnIsOpen");
            Assert.Equal("True", Ui.Text(form, "txbIsOpen"));

            Ui.Click(form, "buttonOpen");
            Assert.Equal("Open Failed 0", Ui.Text(form, "textBoxResult"));
            Assert.Equal("(2) ALREADY_OPEN", Ui.Text(form, "textBoxMethodReject"));

            // After Close, txbIsOpen reads False and GetRejectReason shows code 0 with an empty
            // name, so a good close leaves no reject behind.
            Ui.Click(form, "buttonClose");
            Assert.Equal("1", Ui.Text(form, "textBoxResult"));
            Ui.Click(form, "btnIsOpen");
            Assert.Equal("False", Ui.Text(form, "txbIsOpen"));
            Ui.Click(form, "buttonGetRejectReason");
            Assert.Equal("(0) ", Ui.Text(form, "textBoxMethodReject"));
        }

        [Fact]
        public void RequestWhileClosedShowsTheMethodReject()
        {
            // No Open is done in this test, so the payment meets a closed terminal: textBoxResult
            // reads 0 and the reject starts with code 1, NOT_OPEN.
            TransferAmount("100");
            Assert.Equal("0", Ui.Text(form, "textBoxResult"));
            Assert.StartsWith("(1) NOT_OPEN", Ui.Text(form, "textBoxMethodReject"));
        }

        [Fact]
        public void TransferAmountShowsDisplayReceiptAndResult()
        {
            Open();
            TransferAmount("2800");
            // The outcome arrives after the click, so the test waits for the TotalAmount line
            // before checking Result 0, the display and the receipt.
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 2800"), "the local-mode result");
            Assert.Contains("   Result: 0", LocalMode);
            Assert.Contains("Purchase 28.00", Ui.Text(form, "richTextBoxDisplayText"));
            Assert.Contains("Amount: 28.00", Ui.Text(form, "richTextBoxPrintText"));
        }

        [Fact]
        public void AdministrationAvbrytAndReady()
        {
            Open();
            // The X report is chosen in FormAdmin before buttonAdministration is clicked; its
            // outcome shows both in local mode and in the print box.
            Ui.OnDialog<FormAdmin>(d => { Ui.Get<RadioButton>(d, "radioButtonXReport").Checked = true; Ui.Click(d, "buttonOK"); });
            Ui.Click(form, "buttonAdministration");
            Ui.WaitFor(() => LocalMode.Contains("LocalModeResultData: X report"), "the X report result");
            Assert.Contains("X REPORT", Ui.Text(form, "richTextBoxPrintText"));

            // buttonAdmAvbryt leads to Cancel and button_AdmReady to Ready on the display; each is
            // awaited before the next click.
            Ui.Click(form, "buttonAdmAvbryt");
            Ui.WaitFor(() => Ui.Text(form, "richTextBoxDisplayText").Contains("Cancel"), "the cancel display text");
            Ui.Click(form, "button_AdmReady");
            Ui.WaitFor(() => Ui.Text(form, "richTextBoxDisplayText").Contains("Ready"), "the ready display text");
        }

        [Fact]
        public void FormAdminCodesAreReadAsHex()
        {
            // FormAdmin is used alone here, with no Form1 and no terminal.
            using (FormAdmin admin = new FormAdmin())
            {
                Assert.Equal(0, admin.GetAdmCode());
                Ui.Get<RadioButton>(admin, "radioButtonDatasetDownload").Checked = true;
                // The dataset download choice reads as 0x313F, 12607 in decimal, and
                // reconciliation as 12592, which is 0x3130; text that is not hex, such as XYZ,
                // gives 0, the same as with no choice made.
                Assert.Equal(0x313F, admin.GetAdmCode());
                Ui.Get<RadioButton>(admin, "radioButtonReconciliation").Checked = true;
                Assert.Equal(12592, admin.GetAdmCode());
                Ui.SetText(admin, "textBoxAdmCode", "XYZ");
                Assert.Equal(0, admin.GetAdmCode());
            }
        }

        [Fact]
        public void SendTldShowsTheResponseAndTheGciOptionsAnswerIt()
        {
            Open();
            // The TLD field's parts are separated by U+001F and the field ends with U+001E.
            Ui.OnDialog<FormSendTLD>(d => { Ui.SetText(d, "textBoxTldField", "2000\u001f0000\u001f\u001e"); Ui.Click(d, "buttonOK"); });
            Ui.Get<CheckBox>(form, "checkBoxSendTaAfterGciResp").Checked = true;
            Ui.Click(form, "buttonSendTld");
            Ui.WaitFor(() => LocalMode.Contains("TLD RSP: 2000"), "the TLD response");
            // The TA-after-GCI option answers a 2000 response with the TransferAmount dialog's values.
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 1200"), "the purchase after the response");
            // Each option is unticked once its check is done, so it does not act on the next
            // response.
            Ui.Get<CheckBox>(form, "checkBoxSendTaAfterGciResp").Checked = false;

            // The GetCustInfo option answers a 1013 response by sending the dialog's field again.
            Ui.OnDialog<FormSendTLD>(d => { Ui.SetText(d, "textBoxTldField", "1013\u001f0001\u001f1\u001e"); Ui.Click(d, "buttonOK"); });
            Ui.Get<CheckBox>(form, "checkBoxGCI").Checked = true;
            Ui.Click(form, "buttonSendTld");
            // Splitting on the response text gives one more part than there are matches: the first
            // 1013 response gives 2 parts and a second gives 3, so more than 2 means the field was
            // sent again and answered.
            Ui.WaitFor(() => LocalMode.Split(new[] { "TLD RSP: 1013" }, StringSplitOptions.None).Length > 2, "the GetCustInfo request's response");
            Ui.Get<CheckBox>(form, "checkBoxGCI").Checked = false;
        }

        [Fact]
        public void TldTaTestSendsTheRawRequest()
        {
            Open();
            Ui.Click(form, "buttonTldTaTidsavbrudd");
            // textBoxResult reads 1 straight after the click, before the 3002 response shows in
            // local mode.
            Assert.Equal("1", Ui.Text(form, "textBoxResult"));
            Ui.WaitFor(() => LocalMode.Contains("TLD RSP: 3002"), "the TLD response");

            // 103 s later the purchase is sent and its result shown, from the UI thread.
            Ui.SetText(form, "textBoxResult", "");
            // With this flag on, WinForms throws when a control is used from a thread other than
            // the one that made it, so the delayed update fails unless it runs on the UI thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // 115000 ms leaves about 12 s beyond the 103 s delay; textBoxResult must read 1
                // again because it was emptied just before.
                Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 2800") && Ui.Text(form, "textBoxResult") == "1", "the delayed purchase", 115000);
            }
            finally
            {
                // Turned off again in finally, so later tests do not run under the check even when
                // the wait fails.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        [Fact]
        public void SendJsonShowsCardInfoAndRefusesText()
        {
            Open();
            // The first JSON asks for card info and the answer names the issuer in local mode; the
            // second is not JSON and is rejected with code 3 at once, with no wait.
            Ui.OnDialog<FormSendJson>(d => { Ui.SetText(d, "textBoxJson", "{\"cardinfo\":{\"ver\":\"1.00\",\"alltags\":\"?\"}}"); Ui.Click(d, "buttonOK"); });
            Ui.Click(form, "buttonSendJson");
            Ui.WaitFor(() => LocalMode.Contains("\"issuer\":\"VISA\""), "the card info");

            Ui.OnDialog<FormSendJson>(d => { Ui.SetText(d, "textBoxJson", "not json"); Ui.Click(d, "buttonOK"); });
            Ui.Click(form, "buttonSendJson");
            Assert.StartsWith("(3) INVALID_JSON", Ui.Text(form, "textBoxMethodReject"));
        }

        [Fact]
        public void PinBypassDialogAnswersTheTerminal()
        {
            // PinByPass is set to 1 through the properties dialog while the terminal is still
            // closed, and only then is the terminal opened.
            SetProperty("radioButtonPinByPass", "1");
            Open();
            // Yes to the bypass question lets the 500 payment through with Result 0; No on the 600
            // payment gives RejectionReason 2:0.
            Ui.OnDialog<PinByPassDialogForm>(d => Ui.Click(d, "buttonYes"));
            TransferAmount("500");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 500"), "the bypassed payment");
            Assert.Contains("   Result: 0", LocalMode);

            Ui.OnDialog<PinByPassDialogForm>(d => Ui.Click(d, "buttonNo"));
            TransferAmount("600");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 600"), "the refused payment");
            Assert.Contains("RejectionReason: 2:0", LocalMode);

            // No dialog answer is set up for 700; buttonAdmAvbryt is clicked once the bypass
            // request shows in local mode, and this cancel ends the payment with 2:1 instead of
            // the 2:0 of a No.
            TransferAmount("700");
            Ui.WaitFor(() => LocalMode.Contains("PIN bypass?"), "the bypass request");
            Ui.Click(form, "buttonAdmAvbryt");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 700"), "the cancelled payment");
            Assert.Contains("RejectionReason: 2:1", LocalMode);
        }

        [Fact]
        public void BiBAdministrationAndTransaction()
        {
            Open();
            // Start BiB mode shows on the display as BiB administration 3133; the BiB transaction
            // dialog's 4200 then comes back as TotalAmount 4200.
            Ui.OnDialog<FormBibAdmin>(d => { Ui.Get<RadioButton>(d, "radioButtonStartBiBMode").Checked = true; Ui.Click(d, "buttonOK"); });
            Ui.Click(form, "buttonBiBAdmin");
            Ui.WaitFor(() => Ui.Text(form, "richTextBoxDisplayText").Contains("BiB administration 3133"), "the BiB administration");

            Ui.OnDialog<FormBibTransaction>(d => { Ui.SetText(d, "textBoxAmount", "4200"); Ui.Click(d, "buttonOK"); });
            Ui.Click(form, "buttonBiBTransaction");
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 4200"), "the BiB transaction");
        }

        [Fact]
        public void TransferCardDataChecksTheOriginAndSetsTheNextCard()
        {
            Open();
            // ZZ is refused with an error on textBox_Track, while 32 clears it (GetError gives an
            // empty string) and the next payment of 100 uses the card whose masked number ends in
            // 5176.
            Ui.SetText(form, "textBox_Track", "ZZ");
            Ui.Click(form, "button_SendTransferCardData");
            Assert.Equal("Origin is not valid", Ui.Get<ErrorProvider>(form, "errorProvider").GetError(Ui.Get<Control>(form, "textBox_Track")));

            Ui.SetText(form, "textBox_Track", "32");
            Ui.Click(form, "button_SendTransferCardData");
            Assert.Equal("", Ui.Get<ErrorProvider>(form, "errorProvider").GetError(Ui.Get<Control>(form, "textBox_Track")));
            TransferAmount("100");
            Ui.WaitFor(() => LocalMode.Contains("CardData: ***************5176"), "the payment with the given card");
            Assert.Contains("BANKAXEPT", LocalMode);
        }

        [Fact]
        public void SetAndReadProperties()
        {
            // Read-back lines pad each name to a fixed width before the equals sign; after
            // set-default, TraceLevel reads 3 and ClientID ECR1, so the 5 set first is not kept.
            SetProperty("radioButtonTraceLevel", "5");
            Ui.Click(form, "readPropertiesToolStripMenuItem");
            Assert.Contains("TraceLevel            =5\n", Ui.Text(form, "richTextBoxPrintText"));

            Ui.Click(form, "setDefaultPropertiesToolStripMenuItem");
            Ui.Click(form, "readPropertiesToolStripMenuItem");
            Assert.Contains("TraceLevel            =3\n", Ui.Text(form, "richTextBoxPrintText"));
            Assert.Contains("ClientID              =ECR1\n", Ui.Text(form, "richTextBoxPrintText"));

            // readRPropertiesToolStripMenuItem fills the print box with a second list, checked
            // here for MethodRejectCode 0.
            Ui.Click(form, "readRPropertiesToolStripMenuItem");
            Assert.Contains("MethodRejectCode       = 0", Ui.Text(form, "richTextBoxPrintText"));
        }

        [Fact]
        public void OpenCloseTestCyclesOnTerminalReady()
        {
            // No Open is done first; textBoxResult reaching 3 is the sign that the three cycles
            // ran.
            Ui.Click(form, "buttonOpenCloseTest");
            Ui.WaitFor(() => Ui.Text(form, "textBoxResult") == "3", "three open/close cycles");
        }

        [Fact]
        public void SemaphoreButtons()
        {
            // The buttons are clicked in this order on a terminal this test never opened; only the
            // open with semaphore is checked by its text, and IsOpen reads False after the closing
            // button.
            Ui.Click(form, "button_Semaphore");
            Ui.Click(form, "button_RetainSemaphore");
            Ui.Click(form, "button_ReleaseSemaphore");
            Ui.Click(form, "button_OpenWithSemaphore");
            Assert.Contains("Baxi.Open after close with semaphore went OK!!", LocalMode);
            Ui.Click(form, "button_CloseReleaseSemaphore");
            Ui.Click(form, "btnIsOpen");
            Assert.Equal("False", Ui.Text(form, "txbIsOpen"));
        }

        [Fact]
        public void Instance2ChecksItsFields()
        {
            // Each Open2 call is given one bad field at a time, cleared before the next: an empty
            // client id, a slash in LogFilePrefix, a ComPort of x, a listener port of 1023, then a
            // BaudRate of fast. The message box text or the matching errMsg label is checked each
            // time.
            Assert.Contains("Connection cannot be open!", Open2());
            Assert.Equal("Client Id must to be filled in!", Ui.Text(form, "errMsgClientId"));

            Ui.SetText(form, "textBoxClientID", "ECR2");
            Ui.SetText(form, "textBoxLogFilePrefix", "a/b");
            Open2();
            Assert.StartsWith("LogFilePrefix must be filled in", Ui.Text(form, "errMsgLogFilePrefix"));

            Ui.SetText(form, "textBoxLogFilePrefix", "");
            Ui.SetText(form, "textBoxComPort", "x");
            Open2();
            Assert.Equal("ComPort must have an integer value!", Ui.Text(form, "errMsgComPort"));

            Ui.SetText(form, "textBoxComPort", "");
            Ui.SetText(form, "textBoxSocketListener", "1");
            Ui.SetText(form, "textBoxSocketListenerPort", "1023");
            Open2();
            Assert.StartsWith("SocketListenerPort must be a number between", Ui.Text(form, "errMsgSocketListenerPort"));
            // Only the port case also checks textBoxResult2, which reads Open Failed 0.
            Assert.Equal("Open Failed 0", Ui.Text(form, "textBoxResult2"));

            Ui.SetText(form, "textBoxSocketListenerPort", "6001");
            Ui.SetText(form, "textBoxBaudRate", "fast");
            Open2();
            Assert.Equal("BaudRate must have an integer value!", Ui.Text(form, "errMsgBaudRate"));
        }

        /// <summary>
        /// The message box capture is set up before the click and read after it, so the returned
        /// text is what the click showed.
        /// </summary>
        private string Open2()
        {
            Func<string> message = Ui.OnMessageBox();
            Ui.Click(form, "buttonOpen2");
            return message();
        }

        [Fact]
        public void Instance2OpensPaysAndShowsItsReject()
        {
            // ECR2 with the socket listener on port 6001 passes every check above; the message
            // then mentions a Tcp connection.
            Ui.SetText(form, "textBoxClientID", "ECR2");
            Ui.SetText(form, "textBoxSocketListener", "1");
            Ui.SetText(form, "textBoxSocketListenerPort", "6001");
            Assert.Contains("Tcp connection", Open2());
            Assert.Equal("1", Ui.Text(form, "textBoxResult2"));

            // A payment on instance 2 sets textBoxResult2 to 1, and its TotalAmount shows in the
            // same local-mode box instance 1 uses.
            TransferAmount2("900");
            Assert.Equal("1", Ui.Text(form, "textBoxResult2"));
            Ui.WaitFor(() => LocalMode.Contains("TotalAmount: 900"), "instance 2's payment");

            Ui.Click(form, "buttonClose2");
            Assert.Equal("1", Ui.Text(form, "textBoxResult2"));
            // After Close2 the same payment gives 0, and buttonGetMethodReject2 shows only the
            // code, 1, with no name.
            TransferAmount2("900");
            Assert.Equal("0", Ui.Text(form, "textBoxResult2"));
            Ui.Click(form, "buttonGetMethodReject2");
            Assert.Equal("1", Ui.Text(form, "textBoxMethodReject2"));
        }

        /// <summary>
        /// Same as TransferAmount but on instance 2's button; the same FormTransferAmount dialog is
        /// answered.
        /// </summary>
        private void TransferAmount2(string amount)
        {
            Ui.OnDialog<FormTransferAmount>(d => { Ui.SetText(d, "textBoxAmount1", amount); Ui.Click(d, "buttonOK"); });
            Ui.Click(form, "buttonTransferAmount2");
        }

        [Fact]
        public void BluetoothCompanionIsNotFound()
        {
            // When no paired companion is found, the message goes to local mode and the address
            // box stays empty.
            Ui.Click(form, "button2");
            Ui.WaitFor(() => LocalMode.Contains("No paired Bluetooth companion"), "the companion result");
            Assert.Equal("", Ui.Text(form, "textBoxBluetoothAddress"));
        }

        [Fact]
        public void UnlockTidDeletesTheTerminalIdFile()
        {
            // terminalid.txt is created next to the Form1 assembly before btnUnlockTid is clicked,
            // so there is a file for it to delete.
            string file = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "terminalid.txt");
            File.WriteAllText(file, "70000001");
            Func<string> message = Ui.OnMessageBox();
            Ui.Click(form, "btnUnlockTid");
            Assert.False(File.Exists(file));
            Assert.Contains("terminalid.txt successfully deleted!", message());
        }

        [Fact]
        public void ClearButtonsEmptyTheirBoxes()
        {
            Open();
            Ui.Click(form, "button_ClearLMResultData");
            Ui.Click(form, "button_ClearDisplayText");
            Ui.Click(form, "button_ClearPrintText");
            // The three texts are joined, so an empty result means every box is empty; Open ran
            // first, so the local-mode box had text to clear.
            Assert.Equal("", LocalMode + Ui.Text(form, "richTextBoxDisplayText") + Ui.Text(form, "richTextBoxPrintText"));
        }
    }
}
