/*
 * Exception raised when the enterprise code is missing or invalid. It derives from Exception, and
 * without arguments it uses a fixed Chinese message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class PlatNotFoundException : System.Exception
    {
        public PlatNotFoundException()
            : base("找不到当前企业代码或者当前企业代码无效")
        {

        }

        public PlatNotFoundException(string message)
            : base(message)
        {

        }

        public PlatNotFoundException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
