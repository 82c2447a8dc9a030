/*
 * Exception for an entry type the entry service does not support. It derives from
 * ApplicationException, and the parameterless constructor uses a fixed Chinese message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class EntryNotSupportedException : System.ApplicationException
    {
        public EntryNotSupportedException()
            : base("入口服务不支持该入口类型")
        {

        }

        public EntryNotSupportedException(string message)
            : base(message)
        {

        }

        public EntryNotSupportedException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
