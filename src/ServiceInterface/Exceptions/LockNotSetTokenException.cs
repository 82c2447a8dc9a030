/*
 * Exception raised when no encryption lock is configured. It derives directly from Exception and
 * defaults to a fixed Chinese message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class LockNotSetTokenException : System.Exception
    {
        public LockNotSetTokenException()
            : base("加密锁异常-未配置加密锁")
        {

        }

        public LockNotSetTokenException(string message)
            : base(message)
        {

        }

        public LockNotSetTokenException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
