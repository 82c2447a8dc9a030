/*
 * A WCF service contract with a test call and a call that reports a service's process run status
 * on a given computer.
 */
using System.ServiceModel;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface
{
    [ServiceContract]
    public interface IConsoleApi
    {

        [OperationContract]
        string ConsoleApiTest(int inPut);



        [OperationContract]
        bool UpdateServiceRunStatus(string serviceCode,
            string computerId, RunProcessedStatus status);
    }
}
