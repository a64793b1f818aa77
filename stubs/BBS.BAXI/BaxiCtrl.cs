// Stand-in for the card-terminal library (namespace BBS.BAXI) and the terminal behind it. The
// real library drives a payment terminal, a device that is not here; this class lets the
// programs' code run. It is written from its callers, and what it answers is computed from what
// it was sent. Events come from a worker thread, after the call that caused them has returned.
// See README.md for what it answers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace BBS.BAXI
{
    public class BaxiCtrl
    {
        private const int RejectNotOpen = 1;
        private const int RejectAlreadyOpen = 2;
        private const int RejectInvalidData = 3;
        private const int AdmReconciliation = 0x3130;
        private const int AdmCancel = 0x3132;
        private const int AdmZReport = 0x3137;
        private const int AdmLastReceipt = 0x313C;
        private const int AdmLastFinancialResult = 0x313D;
        private const int TypePurchase = 0x30;
        private const int TypeReversal = 0x32;
        // How long the link to the terminal takes to come up after Open.
        private const int ConnectDelayMs = 500;
        private const string DefaultCard = "4761739001010010=2512201";

        private static readonly Dictionary<int, string> AdmNames = new Dictionary<int, string>
        {
            { 0x3130, "Reconciliation" }, { 0x3131, "Ready" }, { 0x3132, "Cancel" }, { 0x3133, "Error" },
            { 0x3134, "Annuler" }, { 0x3135, "Balance" }, { 0x3136, "X report" }, { 0x3137, "Z report" },
            { 0x3138, "Send offline" }, { 0x3139, "Turnover report" }, { 0x313A, "Print EOT" }, { 0x313B, "Finished" },
            { 0x313C, "Last receipt" }, { 0x313D, "Last financial result" }, { 0x313E, "Software download" },
            { 0x313F, "Dataset download" }
        };
        private static readonly int[] ReportCodes = { 0x3130, 0x3135, 0x3136, 0x3137, 0x3139 };
        private static readonly Dictionary<int, string> TypeNames = new Dictionary<int, string>
        {
            { 0x30, "Purchase" }, { 0x31, "Return" }, { 0x32, "Reversal" }, { 0x33, "Cashback" },
            { 0x34, "Authorisation" }, { 0x36, "Balance" }, { 0x38, "Deposit" }, { 0x39, "Cash advance" }
        };

        private readonly BlockingCollection<Action> _jobs = new BlockingCollection<Action>();
        private readonly object _sync = new object();
        private volatile bool _open;
        private bool _awaitingConfirm;
        private int? _confirmAllow;
        private bool _cancelRequested;
        private string _card = DefaultCard;
        private int _sequence;
        // Approved transactions since the last reconciliation, as type and total amount.
        private readonly List<KeyValuePair<int, int>> _batch = new List<KeyValuePair<int, int>>();
        private string _lastReceipt;
        private LastFinancialResultEventArgs _lastFinancialResult;

        public event DisplayTextEventHandler OnDisplayText;
        public event PrintTextEventHandler OnPrintText;
        public event LocalModeEventHandler OnLocalMode;
        public event BaxiErrorEventHandler OnError;
        public event TLDReceivedHandler OnTLDReceived;
        public event JsonReceivedHandler OnJsonReceived;
        public event StdRspReceivedHandler OnStdRsp;
        public event TerminalReadyEventHandler OnTerminalReady;
        public event LastFinancialResultEventHandler OnLastFinancialResult;
        public event BarcodeReaderEventHandler OnBarcodeReader;
        public event ActivateBTCompanionEventHandler OnActivateBTCompanion;

        public BaxiCtrl()
        {
            int pinByPass;
            PinByPass = int.TryParse(Environment.GetEnvironmentVariable("BAXI_PINBYPASS"), out pinByPass) ? pinByPass : 0;
            Thread worker = new Thread(RunJobs) { IsBackground = true, Name = "BBS.BAXI stand-in terminal" };
            worker.Start();
        }

        public string Version { get { return "1.0 (stand-in)"; } }
        public string TermType { get { return "Stand-in terminal"; } }
        /// <summary>
        /// A fixed id here; the real BBS.BAXI library reports the id of the terminal it is
        /// connected to.
        /// </summary>
        public string TerminalID { get { return "70000001"; } }
        public string TerminalSwVersion { get { return "1.0"; } }
        public string MethodRejectInfo { get; private set; } = "";
        public int MethodRejectCode { get; private set; }
        public byte[] TerminalDeviceData_TLD { get { return null; } }

        public string ClientID { get; set; } = "";
        public string LogFilePath { get; set; } = "";
        public string LogFilePrefix { get; set; } = "";
        public string HostIpAddress { get; set; } = "";
        public string VendorInfoExtended { get; set; } = "";
        public string SerialDriver { get; set; }
        public string DeviceString { get; set; }
        public string MsgRouterIpAddress { get; set; }
        public string MultiInstanceConfigFile { get; set; }
        public string MultiCurrencyPath { get; set; }
        public string EcrFormLanguage { get; set; }

        public int TraceLevel { get; set; }
        public int BaudRate { get; set; }
        public int ComPort { get; set; }
        public int HostPort { get; set; }
        public int IndicateEotTransaction { get; set; }
        public int CutterSupport { get; set; }
        public int PrinterWidth { get; set; }
        public int DisplayWidth { get; set; }
        public int PowerCycleCheck { get; set; }
        public int TidSupervision { get; set; }
        public int AutoGetCustomerInfo { get; set; }
        public int TerminalReady { get; set; } = 1;
        public int UseDisplayTextID { get; set; }
        public int UseExtendedLocalMode { get; set; }
        public int UseSplitDisplayText { get; set; }
        public int MsgRouterOn { get; set; }
        public int MsgRouterPort { get; set; }
        public int AlwaysUseTotalAmountInExtendedLM { get; set; }
        public int SocketListener { get; set; }
        public int SocketListenerPort { get; set; }
        public int BluetoothTunnel { get; set; }
        public int LinkControlTimeout { get; set; }
        public int LogAutoDeleteDays { get; set; }
        public int PreventLoyaltyFromPurchase { get; set; }
        public int UseMultiCurrency { get; set; }
        public int PinByPass { get; set; }
        public int EnableEcrForm { get; set; }
        public int UseMultiInstance { get; set; }
        public int DelegateCommunication { get; set; }
        public int SplitAcquiring { get; set; }

        public int Open()
        {
            if (_open)
            {
                return Reject(RejectAlreadyOpen, "ALREADY_OPEN");
            }
            _open = true;
            return Accept(() =>
            {
                Thread.Sleep(ConnectDelayMs);
                if (!_open)
                {
                    return;
                }
                OnLocalMode?.Invoke(this, new LocalModeEventArgs { Result = 1, LocalModeResultData = "Connected", TerminalID = TerminalID, Timestamp = Now() });
                if (TerminalReady == 1)
                {
                    OnTerminalReady?.Invoke(this, new TerminalReadyEventArgs());
                }
            });
        }

        public int Close()
        {
            if (!_open)
            {
                return Reject(RejectNotOpen, "NOT_OPEN");
            }
            lock (_sync)
            {
                _open = false;
                Monitor.PulseAll(_sync);
            }
            return Accept(null);
        }

        public bool IsOpen()
        {
            return _open;
        }

        public int TransferAmount(TransferAmountArgs args)
        {
            return Request(() => Transaction(args.Type1, TypeName(args.Type1), args.Amount1, args.Amount2, args.OptionalData));
        }

        public int BiBTransaction(BiBTransactionArgs args)
        {
            return Request(() => Transaction(0, "BiB transaction", args.Amount, 0, args.TransactionData));
        }

        public int Administration(AdministrationArgs args)
        {
            if (_open && args.AdmCode == AdmCancel)
            {
                lock (_sync)
                {
                    if (_awaitingConfirm)
                    {
                        _cancelRequested = true;
                        Monitor.PulseAll(_sync);
                        return Accept(null);
                    }
                }
            }
            string name;
            if (!AdmNames.TryGetValue(args.AdmCode, out name))
            {
                name = "Administration " + args.AdmCode.ToString("X4");
            }
            return Request(() => Administrate(args.AdmCode, name, args.OptionalData));
        }

        public int BiBAdministration(BiBAdministrationArgs args)
        {
            return Request(() => Administrate(0, "BiB administration " + args.AdmCode.ToString("X4"), ""));
        }

        public int SendJson(SendJsonArgs args)
        {
            JObject json;
            try
            {
                json = JObject.Parse(args.JsonData);
            }
            catch (Exception e)
            {
                return _open ? Reject(RejectInvalidData, "INVALID_JSON: " + e.Message) : Request(null);
            }
            if (json["confirm"] != null)
            {
                lock (_sync)
                {
                    if (_open && _awaitingConfirm)
                    {
                        _confirmAllow = (int?)json["confirm"]["allow"] ?? 0;
                        Monitor.PulseAll(_sync);
                    }
                }
                return Request(null);
            }
            return Request(() =>
            {
                JObject answer;
                string display;
                if (json["cardinfo"] != null)
                {
                    string pan = Pan(_card);
                    display = "Card info " + Mask(pan) + " " + IssuerName(pan);
                    answer = new JObject { ["cardinfo"] = new JObject { ["ver"] = "1.00", ["pan"] = Mask(pan), ["issuer"] = IssuerName(pan), ["track2"] = Mask(_card) } };
                }
                else
                {
                    // Named by its first object, so a Storebox receipt is "storeBox", not "ver".
                    JProperty first = json.Properties().FirstOrDefault(p => p.Value is JObject) ?? json.Properties().FirstOrDefault();
                    string received = first == null ? "" : first.Name;
                    display = received + " received";
                    answer = new JObject { ["ack"] = new JObject { ["ver"] = "1.00", ["received"] = received } };
                }
                OnDisplayText?.Invoke(this, new DisplayTextEventArgs { DisplaytextSourceID = 1, DisplaytextID = 3, DisplayText = display });
                OnJsonReceived?.Invoke(this, new JsonReceivedArgs { JsonString = answer.ToString(Newtonsoft.Json.Formatting.None) });
            });
        }

        public int SendTLD(SendTldArgs args)
        {
            byte[] fields = (byte[])(args.TldField ?? new byte[0]).Clone();
            return Request(() => OnTLDReceived?.Invoke(this, new TLDReceivedArgs { TldType = "RSP", TldData = fields }));
        }

        public int TransferCardData(TransferCardDataArgs args)
        {
            return Request(() => _card = args.Data);
        }

        public string GetFirstPairedCompanionAddress()
        {
            return "";
        }

        public bool ActivateCompanion(string address)
        {
            Accept(() => OnActivateBTCompanion?.Invoke(this, new ActivateBTCompanionEventArgs { sucess = false, resultData = "No paired Bluetooth companion found for address '" + address + "'" }));
            return false;
        }

        private void RunJobs()
        {
            foreach (Action job in _jobs.GetConsumingEnumerable())
            {
                try
                {
                    job();
                }
                catch (Exception e)
                {
                    // A handler that throws (a form already disposed, say) must not end the terminal.
                    Console.Error.WriteLine("BBS.BAXI stand-in: an event handler failed: " + e.Message);
                }
            }
        }

        private int Request(Action job)
        {
            return _open ? Accept(job) : Reject(RejectNotOpen, "NOT_OPEN: the connection to the terminal is closed");
        }

        private int Accept(Action job)
        {
            MethodRejectCode = 0;
            MethodRejectInfo = "";
            if (job != null)
            {
                _jobs.Add(job);
            }
            return 1;
        }

        private int Reject(int code, string info)
        {
            MethodRejectCode = code;
            MethodRejectInfo = info;
            return 0;
        }

        private void Transaction(int type, string name, int amount1, int amount2, string optionalData)
        {
            string card = _card;
            _card = DefaultCard;
            string reason = AskPinBypass();
            if (!_open)
            {
                return;
            }
            if (reason == null && type == TypeReversal)
            {
                int bought = _batch.FindIndex(t => t.Key == TypePurchase && t.Value == amount1);
                if (bought < 0)
                {
                    reason = "3:9";
                }
                else
                {
                    _batch.RemoveAt(bought);
                }
            }
            else if (reason == null)
            {
                _batch.Add(new KeyValuePair<int, int>(type, amount1));
            }
            string pan = Pan(card);
            string sequence = (++_sequence).ToString("D6");
            string outcome = reason == null ? "APPROVED" : "REJECTED " + reason;
            OnDisplayText?.Invoke(this, new DisplayTextEventArgs { DisplaytextSourceID = 1, DisplaytextID = 1, DisplayText = name + " " + Money(amount1) });

            StringBuilder receipt = new StringBuilder();
            receipt.AppendLine(name.ToUpper());
            receipt.AppendLine("Card: " + Mask(pan) + " " + IssuerName(pan));
            receipt.AppendLine("Amount: " + Money(amount1));
            if (amount2 != 0)
            {
                receipt.AppendLine("Amount2: " + Money(amount2));
            }
            receipt.AppendLine("Seq: " + sequence + "  " + outcome);
            _lastReceipt = receipt.ToString();
            OnPrintText?.Invoke(this, new PrintTextEventArgs { PrintText = _lastReceipt });

            Func<TransactionResultArgs, TransactionResultArgs> fill = a =>
            {
                a.Result = reason == null ? 0 : 2;
                a.RejectionReason = reason ?? "";
                a.RejectionSource = reason == null ? "" : "Terminal";
                a.TotalAmount = amount1;
                a.TransactionType = type.ToString("X2");
                a.OptionalData = optionalData;
                a.TruncatedPan = Mask(pan);
                a.CardIssuerName = IssuerName(pan);
                a.Timestamp = Now();
                a.SequenceNumber = sequence;
                a.TerminalID = MerchantTerminal(optionalData);
                return a;
            };
            _lastFinancialResult = (LastFinancialResultEventArgs)fill(new LastFinancialResultEventArgs { ResultData = outcome });
            OnLocalMode?.Invoke(this, (LocalModeEventArgs)fill(new LocalModeEventArgs { LocalModeResultData = outcome }));
        }

        /// <summary>
        /// With PinByPass on, asks the ECR by JSON and waits for its reply. Gives null when the
        /// bypass is allowed or off, else the rejection reason.
        /// </summary>
        private string AskPinBypass()
        {
            if (PinByPass != 1)
            {
                return null;
            }
            lock (_sync)
            {
                _awaitingConfirm = true;
                _confirmAllow = null;
                _cancelRequested = false;
            }
            OnJsonReceived?.Invoke(this, new JsonReceivedArgs { JsonString = "{\"confirm\":{\"ver\":\"1.00\",\"id\":1,\"text\":\"PIN bypass?\"}}" });
            lock (_sync)
            {
                while (_open && _confirmAllow == null && !_cancelRequested)
                {
                    Monitor.Wait(_sync);
                }
                _awaitingConfirm = false;
                return _cancelRequested ? "2:1" : _confirmAllow == 1 ? null : "2:0";
            }
        }

        private void Administrate(int code, string name, string optionalData)
        {
            OnDisplayText?.Invoke(this, new DisplayTextEventArgs { DisplaytextSourceID = 1, DisplaytextID = 2, DisplayText = name });
            string print = null;
            if (code == AdmLastReceipt)
            {
                print = _lastReceipt;
            }
            else if (ReportCodes.Contains(code))
            {
                print = Report(name, code == AdmReconciliation || code == AdmZReport);
            }
            else if (code == AdmLastFinancialResult && _lastFinancialResult != null)
            {
                OnLastFinancialResult?.Invoke(this, _lastFinancialResult);
            }
            if (print != null)
            {
                OnPrintText?.Invoke(this, new PrintTextEventArgs { PrintText = print });
            }
            OnLocalMode?.Invoke(this, new LocalModeEventArgs
            {
                Result = 1,
                LocalModeResultData = name,
                TransactionType = code.ToString("X4"),
                OptionalData = optionalData,
                TerminalID = MerchantTerminal(optionalData),
                Timestamp = Now(),
                SequenceNumber = (++_sequence).ToString("D6")
            });
        }

        private string Report(string name, bool closeBatch)
        {
            StringBuilder report = new StringBuilder();
            report.AppendLine(name.ToUpper() + "  " + TerminalID);
            foreach (var byType in _batch.GroupBy(t => t.Key))
            {
                report.AppendLine(TypeName(byType.Key) + ": " + byType.Count() + "  " + Money(byType.Sum(t => t.Value)));
            }
            report.AppendLine("Total: " + _batch.Count + "  " + Money(_batch.Sum(t => t.Value)));
            if (closeBatch)
            {
                _batch.Clear();
            }
            return report.ToString();
        }

        /// <summary>The "merch" terminal id of the optional data, else the terminal's own.</summary>
        private string MerchantTerminal(string optionalData)
        {
            try
            {
                JToken merch = JObject.Parse(optionalData).SelectToken("$..merch");
                return merch == null ? TerminalID : merch.ToString();
            }
            catch (Exception)
            {
                return TerminalID;
            }
        }

        private static string TypeName(int type)
        {
            string name;
            return TypeNames.TryGetValue(type, out name) ? name : "Type " + type.ToString("X2");
        }

        private static string Pan(string cardData)
        {
            return (cardData ?? "").Split('=')[0].Trim().TrimStart(';');
        }

        private static string Mask(string number)
        {
            return number.Length <= 4 ? number : new string('*', number.Length - 4) + number.Substring(number.Length - 4);
        }

        private static string IssuerName(string pan)
        {
            return pan.StartsWith("4") ? "VISA" : pan.StartsWith("5") ? "MASTERCARD" : pan.StartsWith("9578") ? "BANKAXEPT" : "CARD";
        }

        private static string Money(int amount)
        {
            return (amount / 100m).ToString("F2", CultureInfo.InvariantCulture);
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}
