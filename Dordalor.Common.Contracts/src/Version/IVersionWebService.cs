/*
 * WCF contract where a client sends its version and gets back update information, either of which
 * may return a ServiceUnavailableFaultException fault.
 */
namespace Dordalor.Common.Contracts.Version
{
    using System;
    using System.ServiceModel;
    using Dordalor.Common.Contracts.Faults;

    /// <summary>
    /// Name and Namespace fix the contract's identity on the wire, so renaming the interface leaves
    /// clients' bindings unchanged.
    /// </summary>
    [ServiceContract(Name = "IVersionWebService", Namespace = "http://schemas.dordalor.com/2008/01")]
    public interface IVersionWebService
    {
        [OperationContract]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        ClientAutoUpdateInfo CheckForClientAutoUpdate(Version clientVersion);

        [OperationContract]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        ClientUpdateInfo CheckForClientUpdate(Version clientVersion);
    }
}
