/*
 * Exception for a database connection failure. It derives directly from Exception, so a handler
 * that catches only ApplicationException will not catch it.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class DataBaseConnectException : System.Exception
    {
        public DataBaseConnectException()
            : base("数据库异常-连接异常")
        {

        }

        public DataBaseConnectException(string message)
            : base(message)
        {

        }

        public DataBaseConnectException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
