/*
 * Exception raised when a service tag or service code is missing or invalid. It derives from
 * ApplicationException and has a fixed Chinese default message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class ServiceNotFoundException : System.ApplicationException
    {
        public ServiceNotFoundException()
            : base("找不到当前服务标记或者服务代码无效")
        {

        }

        public ServiceNotFoundException(string message)
            : base(message)
        {

        }

        public ServiceNotFoundException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
