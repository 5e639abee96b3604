/*
 * Combines in one contract the work polling, change storage, work queues, folder management,
 * sharing and public links that ISyncWebService, IGetWorkWebService and IVirtualFolderWebService
 * split up. It shares its XML namespace with the authentication contract, while those three share
 * another, so operations of the same name are still distinct on the wire. Every operation may
 * fault with LoginFaultException or ServiceUnavailableFaultException, and most take the session
 * key as their first parameter.
 */
using System.ServiceModel;
using Dordalor.Common.Contracts.Faults;
using Dordalor.Common.Contracts.Synchronization.Common;

namespace Dordalor.Common.Contracts.Synchronization
{
    [ServiceContract(Name="ISynchronizationWebService",Namespace="http://schemas.dordalor.com/2008/03/15")]
    public interface ISynchronizationWebService {
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        PollResults GetWork(string sessionKey);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract()]
        void StoreDirectoryData(DirectoryData directories);
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        void StoreOutOfBandRemovalDirectoryData(DirectoryData directories);
        /// <summary>
        /// Takes a message contract, so the session key travels in FileData's mustUnderstand
        /// header. With no folder parameter, each FileEntry names its own folder, and the reply is
        /// the FileStatuses message.
        /// </summary>
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        FileStatuses StoreFileData(FileData files);
        /// <summary>
        /// OutOfBandRemovalFileData also carries the session key as a required header, with the
        /// removed files in the body.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        void StoreOutOfBandRemovalFileData(OutOfBandRemovalFileData files);
        /// <summary>
        /// Takes plain parameters, unlike the message-contract Store operations above.
        /// </summary>
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        void MarkCannotDownload(string sessionKey, int virtualFolderId, string token);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        void MarkCannotUpload(string sessionKey, VirtualFile file);
        /// <summary>
        /// The only operation here that may also fault with UploadFaultException.
        /// </summary>
        [FaultContract(typeof(UploadFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        UploadList GetUploadWorkQueue(string sessionKey);
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        DownloadList GetDownloadWorkQueue(string sessionKey);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        VirtualFolderRecord[] GetVirtualFolders(string sessionKey);
        /// <summary>
        /// IVirtualFolderWebService calls the same shape of call AddVirtualFolder; both take a
        /// VirtualFolder and return a VirtualFolderRecord.
        /// </summary>
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        VirtualFolderRecord CreateCustomVirtualFolder(string sessionKey, VirtualFolder virtualFolder);
        [OperationContract()]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        void RemoveVirtualFolder(string sessionKey, int virtualFolderId);
        /// <summary>
        /// Binds a folder id to a directory path given as a string and returns a
        /// VirtualFolderRecord; UnMapVirtualFolder takes only the id.
        /// </summary>
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        VirtualFolderRecord MapVirtualFolder(string sessionKey, int virtualFolderId, string directoryPath);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        void UnMapVirtualFolder(string sessionKey, int virtualFolderId);
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        void UpdateVirtualFolders(string sessionKey, VirtualFolderRecord[] virtualFolders);
        /// <summary>
        /// Takes bare email addresses, while ShareVirtualFolderWithPermissions below takes
        /// NewSharingParticipant records instead.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        void ShareVirtualFolder(string sessionKey, int virtualFolderId, string[] emailAddresses);
        [OperationContract()]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        void ShareVirtualFolderWithPermissions(string sessionKey, int virtualFolderId, NewSharingParticipant[] newSharingParticipants);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        void UnShareVirtualFolder(string sessionKey, int virtualFolderId, string[] emailAddresses);
        /// <summary>
        /// Takes a folder id and a virtual path and returns a PublicShareToken.
        /// </summary>
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract()]
        PublicShareToken CreatePublicLink(string sessionKey, int virtualFolderId, string virtualPath);
    }
}
