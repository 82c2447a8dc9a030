/*
 * Exception for invalid arguments passed to an entry service. It derives from ApplicationException
 * and defaults to a fixed Chinese message when given no text.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class EntryArgumentException : System.ApplicationException
    {
        public EntryArgumentException()
            : base("入口服务参数有误")
        {

        }

        public EntryArgumentException(string message)
            : base(message)
        {

        }

        public EntryArgumentException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
