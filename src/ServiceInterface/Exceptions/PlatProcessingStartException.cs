/*
 * Exception raised when the main control service fails to start. It derives directly from
 * Exception and defaults to a fixed Chinese message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class PlatProcessingStartException : System.Exception
    {
        public PlatProcessingStartException()
            : base("主控服务启动异常")
        {

        }

        public PlatProcessingStartException(string message)
            : base(message)
        {

        }

        public PlatProcessingStartException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
