namespace NetBaxiTestGui
{
    /// <summary>
    /// Optional-data JSON templates for TransferAmount ("ta") and Administration ("admin"), in
    /// the nesting that BaxiNetController.getOptionalData uses.
    /// </summary>
    public static class JSONMessage
    {
        private const string Merch = "\"o\": {\"ver\": \"1.00\",\"merch\": 733300}";

        public static string GetMerch(string section)
        {
            return Wrap(section, Merch);
        }

        public static string GetTxnRef(string section)
        {
            return Wrap(section, TxnRef());
        }

        public static string GetAllData(string section)
        {
            return Wrap(section, Merch + "," + TxnRef());
        }

        public static string GetAutoDCC(string section)
        {
            return Wrap(section, "\"dcc\": {\"ver\": \"1.00\",\"auto\": 1}");
        }

        /// <summary>
        /// A fresh transaction reference from the clock, so each template differs.
        /// </summary>
        private static string TxnRef()
        {
            return "\"txnref\": \"" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "\"";
        }

        private static string Wrap(string section, string content)
        {
            return "{\"od\": {\"ver\": \"1.01\",\"nets\": {\"ver\": \"1.00\",\"ch13\": {\"ver\": \"1.00\",\"" + section + "\": {\"ver\": \"1.00\"," + content + "}}}}}";
        }
    }
}
