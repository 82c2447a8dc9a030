/*
 * Exception for an encryption lock connection failure. It derives from Exception, not
 * ApplicationException, and has a fixed Chinese default message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class LockTokenConnectException : System.Exception
    {
        public LockTokenConnectException()
            : base("加密锁异常-连接异常")
        {

        }

        public LockTokenConnectException(string message)
            : base(message)
        {

        }

        public LockTokenConnectException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
