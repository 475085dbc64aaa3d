// Stand-in for Spring.NET (Spring.Transaction.Interceptor.TransactionAttribute): a call through
// the context's wrapper to a method carrying it runs in a thread-bound NHibernate session and
// transaction (see Spring.Transaction.Support.SessionScope).
using System;

namespace Spring.Transaction.Interceptor
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class TransactionAttribute : Attribute
    {
    }
}
