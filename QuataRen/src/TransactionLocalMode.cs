namespace QuataRen
{
    /// <summary>
    /// The outcome of the last transaction, as the local-mode result reported it.
    /// </summary>
    public class TransactionLocalMode
    {
        public int Result { get; set; }
        public string RejectionReason { get; set; }
        public string Info { get; set; }
    }
}
