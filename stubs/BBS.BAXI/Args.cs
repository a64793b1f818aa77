// Stand-in for the card-terminal library (namespace BBS.BAXI) and the terminal behind it: the
// argument, event-argument and delegate types that the programs use, written from their callers.
// It is not the maker's library; see README.md.
using System;

namespace BBS.BAXI
{
    public delegate void DisplayTextEventHandler(object sender, DisplayTextEventArgs e);
    public delegate void PrintTextEventHandler(object sender, PrintTextEventArgs e);
    public delegate void LocalModeEventHandler(object sender, LocalModeEventArgs e);
    public delegate void BaxiErrorEventHandler(object sender, BaxiErrorEventArgs e);
    public delegate void TLDReceivedHandler(object sender, TLDReceivedArgs e);
    public delegate void JsonReceivedHandler(object sender, JsonReceivedArgs e);
    public delegate void StdRspReceivedHandler(object sender, StdRspReceivedArgs e);
    public delegate void TerminalReadyEventHandler(object sender, TerminalReadyEventArgs e);
    public delegate void LastFinancialResultEventHandler(object sender, LastFinancialResultEventArgs e);
    public delegate void ActivateBTCompanionEventHandler(object sender, ActivateBTCompanionEventArgs e);
    public delegate void BarcodeReaderEventHandler(object sender, BarcodeReaderEventArgs e);

    public class DisplayTextEventArgs : EventArgs
    {
        public int DisplaytextSourceID { get; set; }
        public int DisplaytextID { get; set; }
        public string DisplayText { get; set; }
    }

    public class PrintTextEventArgs : EventArgs
    {
        public string PrintText { get; set; }
    }

    /// <summary>The fields that a local-mode result and a last financial result share.</summary>
    public class TransactionResultArgs : EventArgs
    {
        public int Result { get; set; }
        public int AccumulatorUpdate { get; set; }
        public int IssuerId { get; set; }
        public string TruncatedPan { get; set; }
        public string Timestamp { get; set; }
        public string VerificationMethod { get; set; }
        public string SessionNumber { get; set; }
        public string StanAuth { get; set; }
        public string SequenceNumber { get; set; }
        public int TotalAmount { get; set; }
        public string RejectionSource { get; set; }
        public string RejectionReason { get; set; }
        public int TipAmount { get; set; }
        public int SurchargeAmount { get; set; }
        public string TerminalID { get; set; }
        public string AcquirerMerchantID { get; set; }
        public string CardIssuerName { get; set; }
        public string ResponseCode { get; set; }
        public string TCC { get; set; }
        public string AID { get; set; }
        public string TVR { get; set; }
        public string TSI { get; set; }
        public string ATC { get; set; }
        public string AED { get; set; }
        public string IAC { get; set; }
        public string OrganisationNumber { get; set; }
        public string BankAgent { get; set; }
        public string EncryptedPAN { get; set; }
        public string AccountType { get; set; }
        public string OptionalData { get; set; }
        public string TransactionType { get; set; }
        public string PAR { get; set; }
    }

    public class LocalModeEventArgs : TransactionResultArgs
    {
        public string LocalModeResultData { get; set; }
        public int XZCounter { get; set; }
    }

    public class LastFinancialResultEventArgs : TransactionResultArgs
    {
        public string ResultData { get; set; }
    }

    public class BaxiErrorEventArgs : EventArgs
    {
        public int ErrorCode { get; set; }
        public string ErrorString { get; set; }
    }

    public class TLDReceivedArgs : EventArgs
    {
        public byte[] TldData { get; set; }
        public string TldType { get; set; }
    }

    public class JsonReceivedArgs : EventArgs
    {
        public string JsonString { get; set; }
    }

    public class StdRspReceivedArgs : EventArgs
    {
        public string Response { get; set; }
    }

    public class TerminalReadyEventArgs : EventArgs
    {
    }

    public class BarcodeReaderEventArgs : EventArgs
    {
        public string BarcodeText { get; set; }
    }

    public class ActivateBTCompanionEventArgs : EventArgs
    {
        public bool sucess { get; set; }
        public string resultData { get; set; }
    }

    public class BankModeTransactionStatusEventArgs : EventArgs
    {
    }

    public class TransferAmountArgs
    {
        public string OperID { get; set; }
        public int Amount1 { get; set; }
        public int Type1 { get; set; }
        public int Amount2 { get; set; }
        public int Type2 { get; set; }
        public int Amount3 { get; set; }
        public int Type3 { get; set; }
        public string HostData { get; set; }
        public string ArticleDetails { get; set; }
        public string PaymentConditionCode { get; set; }
        public string AuthCode { get; set; }
        public string OptionalData { get; set; }
    }

    public class AdministrationArgs
    {
        public AdministrationArgs(int admCode, string operId) : this(admCode, operId, "") { }

        public AdministrationArgs(int admCode, string operId, string optionalData)
        {
            AdmCode = admCode;
            OperID = operId;
            OptionalData = optionalData;
        }

        public int AdmCode { get; set; }
        public string OperID { get; set; }
        public string OptionalData { get; set; }
    }

    public class SendTldArgs
    {
        public SendTldArgs() { }

        public SendTldArgs(string tldType, byte[] tldField)
        {
            TldType = tldType;
            TldField = tldField;
        }

        public string TldType { get; set; }
        public byte[] TldField { get; set; }
    }

    public class SendJsonArgs
    {
        public SendJsonArgs() { }

        public SendJsonArgs(string json)
        {
            JsonData = json;
        }

        public string JsonData { get; set; }
    }

    public class TransferCardDataArgs
    {
        public TransferCardDataArgs(int origin, string data)
        {
            Origin = origin;
            Data = data;
        }

        public int Origin { get; set; }
        public string Data { get; set; }
    }

    public class BiBAdministrationArgs
    {
        public BiBAdministrationArgs(int admCode, string operId)
        {
            AdmCode = admCode;
            OperID = operId;
        }

        public int AdmCode { get; set; }
        public string OperID { get; set; }
    }

    public class BiBTransactionArgs
    {
        public BiBTransactionArgs(int amount, string transactionData)
        {
            Amount = amount;
            TransactionData = transactionData;
        }

        public int Amount { get; set; }
        public string TransactionData { get; set; }
    }
}
