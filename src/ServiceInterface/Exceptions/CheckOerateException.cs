/*
 * Exception for a failed check before an operation. It derives from ApplicationException, and
 * without arguments it carries a fixed Chinese default message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class CheckOerateException : System.ApplicationException
    {
        public CheckOerateException()
            : base("操作前检测失败造成的异常")
        {

        }

        public CheckOerateException(string message)
            : base(message)
        {

        }

        public CheckOerateException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
