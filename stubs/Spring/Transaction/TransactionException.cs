// Stand-in for Spring.NET (Spring.Transaction.TransactionException): raised when a transaction
// cannot complete as asked (here: a joined call failed, so the whole transaction was rolled back).
using System;

namespace Spring.Transaction
{
    [Serializable]
    public class TransactionException : Exception
    {
        public TransactionException(string message) : base(message)
        {
        }

        public TransactionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
