/*
 * Exposes GetWork alone. It matches ISynchronizationWebService.GetWork in signature but lives in a
 * different XML namespace, so the two are separate wire operations.
 */
using System.ServiceModel;
using Dordalor.Common.Contracts.Faults;
using Dordalor.Common.Contracts.Synchronization.Common;

namespace Dordalor.Common.Contracts.Synchronization
{
    [ServiceContract(Name="IGetWorkWebService",Namespace="http://schemas.dordalor.com/2008/08/15")]
    public interface IGetWorkWebService {
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract()]
        PollResults GetWork(string sessionKey);
    }
}
