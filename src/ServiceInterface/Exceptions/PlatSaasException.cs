/*
 * Exception for invalid SaaS settings. It derives from Exception, not ApplicationException, and
 * the parameterless constructor gives a fixed Chinese message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class PlatSaasException : System.Exception
    {
        public PlatSaasException()
            : base("当前SaaS设置异常")
        {

        }

        public PlatSaasException(string message)
            : base(message)
        {

        }

        public PlatSaasException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
