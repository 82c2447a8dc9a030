/*
 * Exception raised when no database is configured. It derives from Exception, not
 * ApplicationException, and defaults to a fixed Chinese message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class DataBaseNotConfigException : System.Exception
    {
        public DataBaseNotConfigException()
            : base("数据库异常-未配置数据库")
        {

        }

        public DataBaseNotConfigException(string message)
            : base(message)
        {

        }

        public DataBaseNotConfigException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
