/*
 * Declares the authentication service contract twice, under the same contract name and XML
 * namespace: once with synchronous methods and once with Begin/End pairs for asynchronous callers.
 * WCF maps each AsyncPattern Begin method to the operation named without "Begin", so both
 * interfaces describe the same wire operations. Each request-reply operation lists the fault
 * detail types a caller may receive. The one-way exception report lists none.
 */
using System;
using System.ServiceModel;
using Dordalor.Common.Contracts.Faults;

namespace Dordalor.Common.Contracts.Authentication
{
    /// <summary>
    /// The Name and Namespace here, not the interface name, define the contract on the wire, so
    /// they must stay equal to those on IAuthenticationWebServiceClient.
    /// </summary>
    [ServiceContract (Name="IAuthenticationWebService", Namespace="http://schemas.dordalor.com/2008/03/15")]
    public interface IAuthenticationWebService {
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        LoginResult AuthenticateByEmail(string email, string password, Guid machineGuid, System.Version clientVersion);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract]
        void AuthenticateUser(string email, string password, System.Version clientVersion);
        /// <summary>
        /// Only this operation may also fault with MachineAccountFaultException; the operating
        /// system details travel as separate ints.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(MachineAccountFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        Guid CreateNewMachineAccount(string email, string password, string friendlyName, int osPlatformType, int osPlatformId, int osMajorVersion, int osMinorVersion);
        /// <summary>
        /// One-way means the call returns without waiting for a reply, so the sender learns of no
        /// failure and no fault contract can be declared.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        void ReportClientException(ClientError e, string sessionKey, System.Version clientVersion);
    }

    [ServiceContract (Name="IAuthenticationWebService", Namespace="http://schemas.dordalor.com/2008/03/15")]
    public interface IAuthenticationWebServiceClient
    {
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract(AsyncPattern = true)]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        IAsyncResult BeginAuthenticateByEmail(string email, string password, Guid machineGuid, System.Version clientVersion, AsyncCallback callback, object asyncState);
        /// <summary>
        /// Paired with BeginAuthenticateByEmail by name and carries no attributes of its own; it
        /// returns the finished call's LoginResult or throws its fault.
        /// </summary>
        LoginResult EndAuthenticateByEmail(IAsyncResult result);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAuthenticateUser(string email, string password, System.Version clientVersion, AsyncCallback callback, object asyncState);
        void EndAuthenticateUser(IAsyncResult result);
        [OperationContract(AsyncPattern = true)]
        [FaultContract(typeof(MachineAccountFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        IAsyncResult BeginCreateNewMachineAccount(string email, string password, string friendlyName, int osPlatformType, int osPlatformId, int osMajorVersion, int osMinorVersion, AsyncCallback callback, object asyncState);
        Guid EndCreateNewMachineAccount(IAsyncResult result);
        [OperationContract(IsOneWay=true)]
        void ReportClientException(ClientError e, string sessionKey, System.Version clientVersion);
    }
}
