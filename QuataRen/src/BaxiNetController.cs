/*
 * Wraps one BaxiCtrl payment-terminal control behind plain methods and text events. The
 * constructor wires the terminal's callbacks; each callback turns its data into formatted text and
 * passes it to the public delegate fields. Incoming JSON is also checked for a PIN-bypass confirm
 * request, which the caller answers through SendConfirmationRequestReply. Every payment method
 * goes through TransferAmount, which parses the amounts, fills TransferAmountArgs and calls the
 * control, while the administration and JSON methods call the control directly. Each of these
 * calls passes the control's return value to CheckMethodRejected, and BuildStoreboxReceipt only
 * builds a JSON string that SendStoreBoxReceipt then sends.
 */
using BBS.BAXI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace QuataRen
{
    public class BaxiNetController
    {
        /// <summary>
        /// The body of the reply to a terminal confirm request. The property names are lower case
        /// because JObject.FromObject uses them as-is for the JSON keys ver, id and allow.
        /// </summary>
        private class ConfirmationRequestReply
        {
            public string ver { get; set; }
            /// <summary>
            /// The id of the confirm request being answered, copied back from the message that
            /// raised OnPinBypassRequestReceived.
            /// </summary>
            public int id { get; set; }
            /// <summary>
            /// 1 when the operator accepts the request and 0 when they refuse it.
            /// </summary>
            public int allow { get; set; }
        }
        /// <summary>
        /// The single terminal control, created in the constructor. Every public method here works
        /// through this instance, and all terminal events arrive from it.
        /// </summary>
        private BaxiCtrl _baxi;

        /// <summary>
        /// None of the raisers in this class pass the append argument, so subscribers always
        /// receive its default of true.
        /// </summary>
        public delegate void DisplayTextInfoReceivedEvent(string info, bool append = true);
        public delegate void LocalModeInfoReceivedEvent(string info, bool append = true);
        /// <summary>
        /// Carries the same text as LocalModeInfoReceivedEvent, plus the result and the rejection
        /// reason as separate values, so a handler can branch on them without parsing the text.
        /// </summary>
        public delegate void LocalModeInfoReceivedEventWithResult(string info, int result, string rejectionReason, bool append = true);
        public delegate void OperatorConfirmationRequestReceivedEvent(int messageType, string info);
        public delegate void PrintTextInfoReceivedevent(string info, bool append = true);

        /// <summary>
        /// A method has been rejected by SendXXX. This could be for several reasons.
        /// 
        /// Inspect _baxi.MethodRejectCode and MethodRejectInfo.
        /// </summary>
        public DisplayTextInfoReceivedEvent OnMethodRejectedReceived;
        /// <summary>
        /// Raised after OnLocalModeReceived for the same local-mode message.
        /// </summary>
        public LocalModeInfoReceivedEventWithResult OnLocalModeReceivedWithResult;
        public LocalModeInfoReceivedEvent OnLocalModeReceived;
        /// <summary>
        /// Shares the local-mode delegate type, but only ever receives a fixed "TerminalReady event
        /// received." text.
        /// </summary>
        public LocalModeInfoReceivedEvent OnTerminalReadyReceived;

        /// <summary>
        /// Raised with the raw JSON string wrapped in a header. This happens after the PIN-bypass
        /// check, whether or not a handler is attached.
        /// </summary>
        public LocalModeInfoReceivedEvent OnJsonReceived;

        /// <summary>
        /// Event with data tp be displayed on the terminals display
        /// </summary>
        public DisplayTextInfoReceivedEvent OnDisplayTextReceived;
        /// <summary>
        /// There was an error in the last operation
        /// </summary>
        public DisplayTextInfoReceivedEvent OnErrorReceived;

        /// <summary>
        /// Event with data to be printed on the terminals printer
        /// </summary>
        public PrintTextInfoReceivedevent OnPrintTextReceived;        

        /// <summary>
        /// Receives the confirm id (always 1 here) and a fixed text. The handler is expected to
        /// answer with SendConfirmationRequestReply using the same id.
        /// </summary>
        public OperatorConfirmationRequestReceivedEvent OnPinBypassRequestReceived;

        /// <summary>
        /// Constructor to do the needed setup
        /// </summary>
        public BaxiNetController()
        {

            // Every subscription below must be in place before the terminal is opened, or events
            // raised during the open are not forwarded.
            _baxi = new BaxiCtrl();

            _baxi.OnLocalMode += LocalModeReceived;
            _baxi.OnError += ErrorReceived;

            _baxi.OnTerminalReady += TerminalReadyReceived;
            _baxi.OnDisplayText += DisplayTextReceived;
            _baxi.OnPrintText += PrintTextReceived;

            // JSON and standard responses are routed into existing events: JSON also feeds the
            // PIN-bypass check, and standard responses go out through OnLocalModeReceived.
            _baxi.OnJsonReceived += JsonReceived;
            _baxi.OnStdRsp += Baxi_OnStdRsp;
        }

        /// <summary>
        /// Builds one multi-line text block from every field of the local-mode result, then raises
        /// both local-mode events with it.
        /// </summary>
        private void LocalModeReceived(object sender, LocalModeEventArgs args)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Local mode: ");
            if (args != null)
            {
                sb.AppendLine(string.Format("LocalModeResultData: {0}", args.LocalModeResultData));
                sb.AppendLine(string.Format("   Result: {0}", args.Result));
                // X2 writes the accumulator update as two upper-case hex digits, so 10 becomes
                // "0x0A". The d2 on the next line pads IssuerId, so 3 becomes "03".
                sb.AppendLine(string.Format("   AccumulatorUpdate: 0x{0:X2}", args.AccumulatorUpdate));
                sb.AppendLine(string.Format("   IssuerId: {0:d2}", args.IssuerId));
                sb.AppendLine(string.Format("   CardData: {0}", args.TruncatedPan));
                sb.AppendLine(string.Format("   Timestamp: {0}", args.Timestamp));
                sb.AppendLine(string.Format("   VerificationMethod: {0}", args.VerificationMethod));
                sb.AppendLine(string.Format("   SessionNumber: {0}", args.SessionNumber));
                sb.AppendLine(string.Format("   StanAuth: {0}", args.StanAuth));
                sb.AppendLine(string.Format("   SequenceNumber: {0}", args.SequenceNumber));
                sb.AppendLine(string.Format("   TotalAmount: {0}", args.TotalAmount));
                sb.AppendLine(string.Format("   RejectionSource: {0}", args.RejectionSource));
                sb.AppendLine(string.Format("   RejectionReason: {0}", args.RejectionReason));
                sb.AppendLine(string.Format("   TipAmount: {0}", args.TipAmount));
                sb.AppendLine(string.Format("   SurchargeAmount: {0}", args.SurchargeAmount));
                sb.AppendLine(string.Format("   terminalID: {0}", args.TerminalID));
                sb.AppendLine(string.Format("   acquirerMerchantID: {0}", args.AcquirerMerchantID));
                sb.AppendLine(string.Format("   cardIssuerName: {0}", args.CardIssuerName));
                sb.AppendLine(string.Format("   responseCode: {0}", args.ResponseCode));
                sb.AppendLine(string.Format("   TCC: {0}", args.TCC));
                sb.AppendLine(string.Format("   AID: {0}", args.AID));
                sb.AppendLine(string.Format("   TVR: {0}", args.TVR));
                sb.AppendLine(string.Format("   TSI: {0}", args.TSI));
                sb.AppendLine(string.Format("   ATC: {0}", args.ATC));
                sb.AppendLine(string.Format("   AED: {0}", args.AED));
                sb.AppendLine(string.Format("   IAC: {0}", args.IAC));
                sb.AppendLine(string.Format("   OrganisationNumber: {0}", args.OrganisationNumber));
                sb.AppendLine(string.Format("   BankAgent : {0}", args.BankAgent));
                sb.AppendLine(string.Format("   EncryptedPAN : {0}", args.EncryptedPAN));
                sb.AppendLine(string.Format("   AccountType : {0}", args.AccountType));
                sb.AppendLine(string.Format("   OptionalData : {0}", args.OptionalData));
                sb.AppendLine(string.Format("   TransactionType : {0}", args.TransactionType));
                sb.AppendLine(string.Format("   PAR : {0}", args.PAR));
            }

            // The text goes to OnLocalModeReceived first, so a dialog that a result opens is not
            // dismissed by the same message.
            if (OnLocalModeReceived != null)
            {
                OnLocalModeReceived(sb.ToString());
            }
            if (OnLocalModeReceivedWithResult != null)
            {
                // Result and RejectionReason are read from args here even though the block above
                // checks args for null.
                OnLocalModeReceivedWithResult(sb.ToString(), args.Result, args.RejectionReason);
            }
        }

        /// <summary>
        /// The text is only built when a subscriber exists, so an unhandled TerminalReady costs
        /// nothing.
        /// </summary>
        private void TerminalReadyReceived(object sender, TerminalReadyEventArgs args)
        {
            if (OnTerminalReadyReceived != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("TerminalReady event received.");
                sb.AppendLine();

                OnTerminalReadyReceived(sb.ToString());
            }
        }

        private void DisplayTextReceived(object sender, DisplayTextEventArgs args)
        {
            if (OnDisplayTextReceived != null)
            {
                StringBuilder sb = new StringBuilder();
                // The two blank lines after the display text separate successive messages when a
                // handler appends them into one view.
                sb.AppendLine(args.DisplayText);
                sb.AppendLine();
                sb.AppendLine();

                OnDisplayTextReceived(sb.ToString());
            }
        }

        private void PrintTextReceived(object sender, PrintTextEventArgs args)
        {
            if (OnPrintTextReceived != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("PrintText: ");
                // Append rather than AppendLine, because the print text may already end in its own
                // line breaks; the AppendLine calls that follow add the spacing.
                sb.Append(args.PrintText);
                sb.AppendLine();
                sb.AppendLine();

                OnPrintTextReceived(sb.ToString());
            }
        }

        private void JsonReceived(object sender, JsonReceivedArgs args)
        {
            // Check for PIN bypass request, whether or not the JSON is shown
            ProcessJsonMessage(args.JsonString);
            if (OnJsonReceived != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Json Received: ");
                // The format writes the JSON, then a colon and a space, then a line break.
                sb.AppendFormat("{0}: {1}", args.JsonString, Environment.NewLine);
                sb.AppendLine();
                sb.AppendLine();

                OnJsonReceived(sb.ToString());
            }
        }
        /// <summary>
        /// Looks only for a top-level confirm object. On a dynamic JObject, a missing property
        /// reads as null, so messages without one fall straight through.
        /// </summary>
        private void ProcessJsonMessage(string messageContents)
        {
            dynamic parsedMsg = JObject.Parse(messageContents);
            // Handle PIN bypass request
            if (parsedMsg.confirm != null)
            {

                // The JSON id value is converted to int by the dynamic binding.
                int id = parsedMsg.confirm.id;

                // Only confirm id 1 raises the PIN-bypass event, when a handler is attached. Other
                // confirm ids, and messages without a confirm object, are ignored.
                if (id == 1 && OnPinBypassRequestReceived != null)
                {
                    OnPinBypassRequestReceived(id, "PIN Bypass requested.");
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the error code and text on one line under an "Error:" header, followed by two
        /// blank lines.
        /// </summary>
        private void ErrorReceived(object sender, BaxiErrorEventArgs args)
        {
            if (OnErrorReceived != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Error: ");
                sb.AppendFormat("{0} {1}", args.ErrorCode, args.ErrorString);
                sb.AppendLine();
                sb.AppendLine();

                OnErrorReceived(sb.ToString());
            }
        }

        /// <summary>
        /// Forwards the standard response code to AddStdRspData.
        /// </summary>
        private void Baxi_OnStdRsp(object sender, StdRspReceivedArgs args)
        {
            AddStdRspData(args.Response);
        }

        private void AddStdRspData(string respCode)
        {
            // Standard responses have no event of their own; they are shown in the local-mode text
            // stream, and nothing is raised when that event has no subscriber.
            OnLocalModeReceived?.Invoke("AddStdRspData = " + respCode + "\n");
        }

        /// <summary>
        /// Rejection of the open is reported through OnMethodRejectedReceived, not by an exception.
        /// </summary>
        public void OpenConnection()
        {
            int res = this._baxi.Open();
            CheckMethodRejected(res);
        }

        /// <summary>
        /// Runs a type 48 transfer with no second amount and operator "4321". A null tid sends
        /// empty optional data; otherwise tid becomes the merch value in the "ta" JSON block.
        /// </summary>
        public void CardPayment(string amount, string tid)
        {

            TransferAmount(amount, 48, "", "4321", getOptionalData(tid));
        }

        /// <summary>
        /// A transfer of the given type, with the cashback field as Amount2 and the optional data
        /// as given.
        /// </summary>
        public void CardPayment(string amount, int type1, string cashbackAmount, string optionalData)
        {
            // Unlike the overload above, the caller supplies the type and the finished
            // optional-data string, and cashbackAmount is used as Amount2.
            TransferAmount(amount, type1, cashbackAmount, "4321", optionalData);
        }


        /// <summary>
        /// Perform a cardpayment transaction to buy back the latest sale
        /// </summary>
        public void Reversal(string amount, string tid)
        {
            // Same setup as CardPayment, but with type 50.
            TransferAmount(amount, 50, "", "4321",getOptionalData(tid));
        }

        public void CashBack(string purchaseAmount, string cashbackAmount, string tid)
        {
            // Both amounts must be whole numbers other than 0. Otherwise (empty or other text too)
            // the user sees a message box and nothing is sent to the terminal.
            if (ValidateAmount(purchaseAmount) != 0 && ValidateAmount(cashbackAmount) != 0)
            {
                // Example: purchase "100" and cashback "20" give Amount1 "120", sent with type 51
                // and purchase "100" as Amount2.
                string amount = Convert.ToString((Convert.ToDecimal(purchaseAmount) + Convert.ToDecimal(cashbackAmount)));
                TransferAmount(amount, 51, purchaseAmount, "4321", getOptionalData(tid));
            }
            else
            {
                MessageBox.Show("Please enter valid amount!");
            }

        }
        /// <summary>
        /// The sum goes as Amount1 and the purchase as Amount2; both are read by ValidateAmount, so
        /// an empty purchase, or text that is not a whole number, counts as 0.
        /// </summary>
        public void CashBack(string purchaseAmount, int type1, string cashbackAmount)
        {
            // Example: purchase "100" and cashback "20" give Amount1 "120" and Amount2 100. With
            // an empty purchase, the cashback alone becomes Amount1 and Amount2 is 0.
            int purchase = string.IsNullOrEmpty(purchaseAmount) ? 0 : ValidateAmount(purchaseAmount);
            // This overload shows no message box and uses the default operator "4321" and empty
            // optional data.
            TransferAmount(Convert.ToString(purchase + ValidateAmount(cashbackAmount)), type1, purchaseAmount);
        }

        public void AdvanceCash(string amount, string tid)
        {
            TransferAmount(amount, 57, "", "4321", getOptionalData(tid));
        }
        /// <summary>
        /// Builds the same "ta" optional-data block as getOptionalData, but with a caller-chosen
        /// operator id. terminalId is inserted without quotes, so it forms a JSON number only when
        /// it is numeric text.
        /// </summary>
        public void AdvanceCash(string amount, string terminalId , string operatorId)
        {
            string transactionQueryData = "{\"od\": {\"ver\": \"1.01\",\"nets\": {\"ver\": \"1.00\",\"ch13\": {\"ver\": \"1.00\",\"ta\": {\"ver\": \"1.00\",\"o\": {\"ver\": \"1.00\",\"merch\": " + terminalId + "}}}}}}";
            TransferAmount(amount, 57, "", operatorId, transactionQueryData);
        }

        /// <summary>
        /// Perform a Refund transaction to refund the amount
        /// </summary>
        public void Return(string amount, string tid)
        {
            TransferAmount(amount, 49, "", "4321",getOptionalData(tid));
        }

        /// <summary>
        /// Every transfer type shares this argument setup, and only the amounts, Type1, the
        /// operator id and the optional data differ per call.
        /// </summary>
        private void TransferAmount(string amount1, int type1, string amount2 = "", string operatorId = "4321", string od = "")
        {
            // Amount3 and Type2/Type3 are fixed, so the caller controls only the two amounts and
            // Type1 per transaction.
            TransferAmountArgs args = new TransferAmountArgs();

            args.OperID = operatorId; // Operator ID or Cashier ID
            // An empty amount is set to 0 here, without going through ValidateAmount, so it logs
            // nothing to the console; text that does not parse also ends up as 0.
            args.Amount1 = string.IsNullOrEmpty(amount1) ? 0 : ValidateAmount(amount1);   // purchase amount or 0
            args.Type1 = type1; // 48 = Card payment: Debit
            args.Amount2 = string.IsNullOrEmpty(amount2) ? 0 : ValidateAmount(amount2);   // In case of Cashback - amount is than the first amount that is purchase amount
            args.Type2 = 48; // Card payment
            args.Amount3 = 0;   // Amount is in case of partial and over approvals
            args.Type3 = 48;   // Card payment
            args.HostData = "";  // POS data (Transaction reference)
            args.ArticleDetails = ""; // article details
            args.PaymentConditionCode = ""; // StoreBox text page id
            args.AuthCode = ""; // Authentication code for X71/PIN-Code og FTP
            args.OptionalData = od;
            // The control's return value is not checked here apart from the rejection report; the
            // transaction result itself arrives later through the local-mode event.
            int res = this._baxi.TransferAmount(args);
           
            CheckMethodRejected(res);
        }
        public void GetCardInfo()
        {
            // Sends a fixed cardinfo request whose merch value is hard-coded, unlike the tid-based
            // methods.
            string jsonMessage = "{\r\n    \"cardinfo\": {\r\n        \"ver\": \"1.00\",\r\n        \"alltags\": \"?\"\r\n    },\r\n    \"o\": {\r\n        \"ver\": \"1.00\",\r\n        \"merch\": 733300\r\n    }\r\n}";
            SendJsonArgs args = new SendJsonArgs(jsonMessage);
            int res = this._baxi.SendJson(args);
            CheckMethodRejected(res);

        }


        /// <summary>
        /// Cancel a running operation
        /// </summary>
        public void AdminCancel()
        {
            // The first argument is the administration code and the second the operator id "0000",
            // the same operator id that every administration call in this class sends.
            AdministrationArgs args = new AdministrationArgs(12594, "0000");
            int res = this._baxi.Administration(args);

            CheckMethodRejected(res);
        }

        /// <summary>
        /// Perform an End of Day action
        /// </summary>
        public void EndOfDay(string tid = null)
        {
            // A null tid sends empty optional data; otherwise tid becomes the merch value in the
            // "admin" JSON block.
            AdministrationArgs args = new AdministrationArgs(12592, "0000", getOptionalDataAdmin(tid));
            int res = this._baxi.Administration(args);

            CheckMethodRejected(res);
        }

        /// <summary>
        /// Request the last financial receipt
        /// </summary>
        public void LastFinancialReceipt(string tid = null)
        {
            AdministrationArgs args = new AdministrationArgs(12604, "0000", getOptionalDataAdmin(tid));
            int res = this._baxi.Administration(args);

            CheckMethodRejected(res);
        }

        /// <summary>
        /// Send a custom JSON message
        /// </summary>
        public void SendJson(string jsonMessage)
        {
            // The message is passed as-is, with no parsing or validation before it reaches the
            // terminal.
            SendJsonArgs args = new SendJsonArgs();
            args.JsonData = jsonMessage;

            int res = this._baxi.SendJson(args);
            CheckMethodRejected(res);
        }
        /// <summary>
        /// Close the comms to the terminal
        /// </summary>
        public void CloseConnection()
        {
            int res = this._baxi.Close();

            CheckMethodRejected(res);
        }

        public void DataSetDownload(String tid = null)
        {
            // The hex code text goes through GetAdmCode, so it reaches the control as its integer
            // value.
            int res = this._baxi.Administration(new AdministrationArgs(GetAdmCode("313F"), "0000", getOptionalDataAdmin(tid)));
            CheckMethodRejected(res);
        }
        public void SoftwareDownload(String tid = null)
        {
            int res = this._baxi.Administration(new AdministrationArgs(GetAdmCode("313E"), "0000", getOptionalDataAdmin(tid)));
            CheckMethodRejected(res);
        }
        /// <summary>
        /// Sends the administration code 0x3134, ANNULER.
        /// </summary>
        public void AdminReversal()
        {
            // Unlike the neighbouring administration calls, this one sends no optional data, so no
            // tid is involved.
            int res = this._baxi.Administration(new AdministrationArgs(GetAdmCode("3134"), "0000"));
            CheckMethodRejected(res);
        }
        public void XReport(string tid)
        {
            int res = this._baxi.Administration(new AdministrationArgs(GetAdmCode("3136"), "0000", getOptionalDataAdmin(tid)));
            CheckMethodRejected(res);
        }
        public void YReport(string tid)
        {
            int res = this._baxi.Administration(new AdministrationArgs(GetAdmCode("3137"), "0000", getOptionalDataAdmin(tid)));
            CheckMethodRejected(res);
        }

        /// <summary>
        /// NumberStyles.Integer allows surrounding spaces and a leading sign, so " -5 " gives -5.
        /// Decimals such as "12.50", values beyond int range, null and empty text all raise an
        /// exception, which is written to the console and turned into 0.
        /// </summary>
        private int ValidateAmount(String amount)
        {
            try
            {
                return int.Parse(amount, NumberStyles.Integer);
            }
            catch (Exception err)
            {
                Console.Out.WriteLine(err.ToString());
                return 0;
            }

        }

        /// <summary>
        /// Parses the text as hexadecimal, so "1A" gives 26. The text must not carry a "0x" prefix;
        /// invalid text is logged and gives 0.
        /// </summary>
        public int GetAdmCode(String adminCode)
        {
            try
            {

                return int.Parse(adminCode, NumberStyles.HexNumber);
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
                return 0;
            }
        }
        /// <summary>
        /// Builds the transaction-level optional data, with tid inserted unquoted as the merch
        /// value. A null tid gives an empty string instead of a JSON block.
        /// </summary>
        private String getOptionalData(String tid)
        {
            if (tid != null)
            {
                return "{\"od\": {\"ver\": \"1.01\",\"nets\": {\"ver\": \"1.00\",\"ch13\": {\"ver\": \"1.00\",\"ta\": {\"ver\": \"1.00\",\"o\": {\"ver\": \"1.00\",\"merch\": " + tid + "}}}}}}";
            }
            return "";
        }
        /// <summary>
        /// Same as getOptionalData, but with an "admin" node in place of "ta" and without spaces.
        /// </summary>
        private String getOptionalDataAdmin(String tid)
        {
            if (tid != null)
            {
                return "{\"od\":{\"ver\":\"1.01\",\"nets\":{\"ver\":\"1.00\",\"ch13\":{\"ver\":\"1.00\",\"admin\":{\"ver\":\"1.00\",\"o\":{\"ver\":\"1.00\",\"merch\":" + tid + "}}}}}}";
            }
            return "";
        }

        /// <summary>
        /// A return of 1 counts as accepted. Any other return is reported only when the control
        /// also has a nonzero reject code, so a non-1 return with code 0 raises nothing.
        /// </summary>
        public void CheckMethodRejected(int result)
        {
            if (result != 1 && _baxi.MethodRejectCode != 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("MethodRejected: ");
                // The reject code is shown in brackets, followed by the control's reject text.
                sb.AppendLine(string.Format("({0}) {1}", _baxi.MethodRejectCode, _baxi.MethodRejectInfo));

                if (OnMethodRejectedReceived != null)
                {
                    OnMethodRejectedReceived(sb.ToString());
                }
            }
        }

        /// <summary>
        /// Create and JSON string containing the storebox receipt info
        /// </summary>
        public string BuildStoreboxReceipt(List<Tuple<String, int, int>> products)
        {
            // Everything except the order lines and totals is fixed sample data: user id, receipt
            // id, merchant, store, order number and card type.
            StoreBox storeBox = new StoreBox();
            storeBox.ver = "1.00";

            StoreBoxReceipt receipt = new StoreBoxReceipt();

            StoreBoxUserId userId = new StoreBoxUserId();
            userId.type = StoreBoxEnums.UserIdType.pan;
            userId.value = "a952694b1b0546495ea96a213539ed6b355fd236444351c6ab79b19e3344628b";
            receipt.userId = userId;

            StoreBoxReceiptId receiptId = new StoreBoxReceiptId();
            receiptId.type = "Receipt";
            receiptId.value = "123";
            receipt.receiptId = receiptId;

            receipt.merchantId = "ABC";

            StoreBoxStore store = new StoreBoxStore();
            store.storeName = "ABC Store";
            store.storeId = "17226";
            store.storeAddressLine1 = "Eksempelvej 1";
            store.storeZipCode = "9900";
            store.storeCity = "Aalborg";
            store.storeCountry = "Danmark";
            receipt.store = store;

            // One reading of the clock gives both the offset and the time, so the two agree.
            DateTime now = DateTime.Now;
            // The offset comes from the local time zone at this moment, so a negative offset such
            // as five hours behind UTC is written as "-05:00" by the "00" format below.
            TimeSpan offset = TimeZoneInfo.Local.GetUtcOffset(now);
            int hours = offset.Hours;
            int minutes = Math.Abs(offset.Minutes);
            // A zero or positive hour offset gets an explicit "+", so +01:00 is written as "+01:00"
            // and UTC as "+00:00".
            // GetUtcOffset gives the offset in force now, so daylight saving time is included.
            string utcOffset = string.Format("{0}{1}:{2}", (hours >= 0) ? "+" : "", hours.ToString("00"), minutes.ToString("00"));

            // The "s" format gives a sortable local date and time with seconds and no zone, so the
            // offset string is appended to mark the zone.
            string orderDate = now.ToString("s") + utcOffset;

            receipt.orderDate = orderDate;
            receipt.orderNumber = "25";

            int productCount = 0;
            decimal totalPrice = 0;
            decimal totalVat = 0;

            // The array is sized from the list up front and filled by index in list order. An
            // empty list gives an empty array and zero totals.
            receipt.orderLines = new StoreBoxOrderLine[products.Count];

            foreach (var p in products)
            {
                StoreBoxOrderLine line = new StoreBoxOrderLine();
                line.number = (productCount + 1).ToString();
                line.category = "Products";
                line.name = p.Item1;
                line.text = p.Item1;

                StoreBoxItemPrice itemPrice = new StoreBoxItemPrice();
                // Item2 is the unit price in hundredths and Item3 the count. For example, 1999
                // becomes 19.99.
                itemPrice.value = p.Item2 * 0.01m;
                itemPrice.vatPercentage = 25;
                // VAT is 25% of the unit price, rounded to two places with midpoints away from
                // zero, so 19.99 gives 4.9975 and is rounded to 5.00.
                itemPrice.vat = decimal.Round((itemPrice.value * itemPrice.vatPercentage / 100), 2, MidpointRounding.AwayFromZero);
                line.itemPrice = itemPrice;

                line.count = p.Item3;
                StoreBoxTotalPrice total = new StoreBoxTotalPrice();
                // The line totals multiply the already-rounded unit VAT by the count. For example,
                // 3 items at 19.99 give 59.97 with VAT 15.00.
                total.value = itemPrice.value * line.count;
                total.vat = itemPrice.vat * line.count;
                line.totalPrice = total;

                receipt.orderLines[productCount] = line;

                totalPrice += total.value;
                totalVat += total.vat;

                productCount++;
            }

            StoreBoxTotalOrderPrice totalOrderPrice = new StoreBoxTotalOrderPrice();
            totalOrderPrice.value = totalPrice;
            totalOrderPrice.vat = totalVat;
            totalOrderPrice.currency = StoreBoxEnums.Currency.DKK;
            receipt.totalOrderPrice = totalOrderPrice;

            // Currently only make a card payment.
            StoreBoxPayment payment = new StoreBoxPayment();
            payment.paymentType = StoreBoxEnums.PaymentType.paymentcard;
            payment.paymentCardType = StoreBoxEnums.PaymentCardType.visa;
            StoreBoxPrice price = new StoreBoxPrice();
            // The single payment always equals the order total, so the payments and the order
            // price match.
            price.value = totalPrice;
            price.currency = StoreBoxEnums.Currency.DKK;
            payment.price = price;

            receipt.payments = new StoreBoxPayment[] { payment };

            storeBox.storeBox = receipt;

            // Null properties are left out of the JSON instead of being written as null.
            return JsonConvert.SerializeObject(storeBox, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        /// <summary>
        /// Send the storebox receipt to the customers device
        /// </summary>
        public void SendStoreBoxReceipt(string json)
        {
            int res = this._baxi.SendJson(new SendJsonArgs(json));

            CheckMethodRejected(res);
        }

        /// <summary>
        /// Sends {"confirm":{"ver":"1.00","id":messageType,"allow":1 or 0}}. It goes through
        /// SendJson, so a rejected send is reported like any other call.
        /// </summary>
        public void SendConfirmationRequestReply(int messageType, bool requestAccepted)
        {
            ConfirmationRequestReply reply = new ConfirmationRequestReply
            {
                ver = "1.00",
                id = messageType,
                allow = (requestAccepted ? 1 : 0)
            };
            JObject message = new JObject();
            message.Add("confirm", JObject.FromObject(reply));
            SendJson(JsonConvert.SerializeObject(message));
        }
    }
}
