/*
 * Exception for user account validation failures. It derives from ApplicationException, and the
 * parameterless constructor supplies a fixed Chinese default message.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Exceptions
{
    public class AccountException : System.ApplicationException
    {
        public AccountException()
            : base("用户账户验证异常")
        {

        }

        public AccountException(string message)
            : base(message)
        {

        }

        public AccountException(string message, System.Exception inner)
            : base(message, inner)
        {

        }
    }
}
