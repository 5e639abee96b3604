/*
 * Folder management contract covering listing, adding, removing, mapping to directory paths,
 * sharing and public links. Each operation is keyed by a session key, and most also by a folder
 * id. Each may fault with LoginFaultException or ServiceUnavailableFaultException. Its operations
 * mirror those in ISynchronizationWebService but sit in a different XML namespace, so they are
 * separate on the wire.
 */
using System.ServiceModel;
using Dordalor.Common.Contracts.Faults;
using Dordalor.Common.Contracts.Synchronization.Common;

namespace Dordalor.Common.Contracts.Synchronization
{
    [ServiceContract(Name="IVirtualFolderWebService",Namespace="http://schemas.dordalor.com/2008/08/15")]
    public interface IVirtualFolderWebService {
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        VirtualFolderRecord[] GetVirtualFolders(string sessionKey);
        /// <summary>
        /// Counterpart of CreateCustomVirtualFolder in ISynchronizationWebService; it takes a
        /// VirtualFolder and returns a VirtualFolderRecord.
        /// </summary>
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract()]
        VirtualFolderRecord AddVirtualFolder(string sessionKey, VirtualFolder virtualFolder);
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        void RemoveVirtualFolder(string sessionKey, int virtualFolderId);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract()]
        VirtualFolderRecord MapVirtualFolder(string sessionKey, int virtualFolderId, string directoryPath);
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        void UnMapVirtualFolder(string sessionKey, int virtualFolderId);
        /// <summary>
        /// Sends a whole array of records at once rather than one folder id.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        void UpdateVirtualFolders(string sessionKey, VirtualFolderRecord[] virtualFolders);
        /// <summary>
        /// Here ShareVirtualFolder takes NewSharingParticipant records, while UnShareVirtualFolder
        /// still takes plain email addresses.
        /// </summary>
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract()]
        void ShareVirtualFolder(string sessionKey, int virtualFolderId, NewSharingParticipant[] newSharingParticipants);
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        void UnShareVirtualFolder(string sessionKey, int virtualFolderId, string[] emailAddresses);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        PublicShareToken CreatePublicLink(string sessionKey, int virtualFolderId, string virtualPath);
    }
}
