// Stand-in for Spring.NET (Spring.Data): the ADO.NET exceptions the screens catch, and the row
// callback the ADO template hands each row to.
using System;
using System.Data;
using Spring.Dao;

namespace Spring.Data
{
    [Serializable]
    public class DuplicateKeyException : DataIntegrityViolationException
    {
        public DuplicateKeyException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    [Serializable]
    public class UncategorizedAdoException : DataAccessException
    {
        public UncategorizedAdoException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public delegate void RowCallbackDelegate(IDataReader reader);
}
