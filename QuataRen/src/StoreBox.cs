/*
 * Defines the data types whose JSON forms a Storebox receipt. StoreBox pairs a version string with
 * the receipt, and the receipt nests the user, receipt id, store, order lines, order total and
 * payments. Every enum here has exactly one member, so the only values these types can carry are
 * pan, DKK, paymentcard and visa. All amounts are decimal.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace QuataRen
{
    // The Storebox receipt that BaxiNetController.BuildStoreboxReceipt fills. The lower-case
    // member names are the JSON keys, and the enums are written as their names.
    public class StoreBox
    {
        public string ver { get; set; }
        public StoreBoxReceipt storeBox { get; set; }
    }

    public class StoreBoxReceipt
    {
        public StoreBoxUserId userId { get; set; }
        public StoreBoxReceiptId receiptId { get; set; }
        public string merchantId { get; set; }
        public StoreBoxStore store { get; set; }
        public string orderDate { get; set; }
        public string orderNumber { get; set; }
        public StoreBoxOrderLine[] orderLines { get; set; }
        public StoreBoxTotalOrderPrice totalOrderPrice { get; set; }
        public StoreBoxPayment[] payments { get; set; }
    }

    public class StoreBoxUserId
    {
        /// <summary>
        /// Written as "pan" in the JSON.
        /// </summary>
        public StoreBoxEnums.UserIdType type { get; set; }
        public string value { get; set; }
    }

    public class StoreBoxReceiptId
    {
        public string type { get; set; }
        public string value { get; set; }
    }

    public class StoreBoxStore
    {
        public string storeName { get; set; }
        public string storeId { get; set; }
        public string storeAddressLine1 { get; set; }
        public string storeZipCode { get; set; }
        public string storeCity { get; set; }
        public string storeCountry { get; set; }
    }

    public class StoreBoxOrderLine
    {
        public string number { get; set; }
        public string category { get; set; }
        public string name { get; set; }
        public string text { get; set; }
        public StoreBoxItemPrice itemPrice { get; set; }
        /// <summary>
        /// Whole units only.
        /// </summary>
        public int count { get; set; }
        public StoreBoxTotalPrice totalPrice { get; set; }
    }

    public class StoreBoxItemPrice
    {
        public decimal value { get; set; }
        /// <summary>
        /// A whole percent, such as 25. Fractional rates cannot be stored.
        /// </summary>
        public int vatPercentage { get; set; }
        public decimal vat { get; set; }
    }

    public class StoreBoxTotalPrice
    {
        /// <summary>
        /// Set independently of itemPrice and count. Nothing in these types checks that value
        /// equals itemPrice.value × count.
        /// </summary>
        public decimal value { get; set; }
        public decimal vat { get; set; }
    }

    public class StoreBoxTotalOrderPrice
    {
        public decimal value { get; set; }
        public decimal vat { get; set; }
        /// <summary>
        /// Written as "DKK".
        /// </summary>
        public StoreBoxEnums.Currency currency { get; set; }
    }

    public class StoreBoxPayment
    {
        public StoreBoxEnums.PaymentType paymentType { get; set; }
        public StoreBoxEnums.PaymentCardType paymentCardType { get; set; }
        /// <summary>
        /// Each payment carries its own amount and currency, apart from the order total.
        /// </summary>
        public StoreBoxPrice price { get; set; }
    }

    public class StoreBoxPrice
    {
        public decimal value { get; set; }
        public StoreBoxEnums.Currency currency { get; set; }
    }

    public static class StoreBoxEnums
    {
        /// <summary>
        /// With StringEnumConverter the member name ("pan") is written instead of its number (0).
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum UserIdType { pan }

        [JsonConverter(typeof(StringEnumConverter))]
        public enum Currency { DKK }

        [JsonConverter(typeof(StringEnumConverter))]
        public enum PaymentType { paymentcard }

        [JsonConverter(typeof(StringEnumConverter))]
        public enum PaymentCardType { visa }
    }
}
