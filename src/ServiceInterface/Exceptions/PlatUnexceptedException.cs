/*
 * Exception for an unexpected error in the main control service. It derives from Exception and
 * defaults to a fixed Chinese message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class PlatUnexceptedException : System.Exception
    {
        public PlatUnexceptedException()
            : base("主控服务未知异常")
        {

        }

        public PlatUnexceptedException(string message)
            : base(message)
        {

        }

        public PlatUnexceptedException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
