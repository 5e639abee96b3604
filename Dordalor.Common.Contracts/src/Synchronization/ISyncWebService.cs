/*
 * Contract for pushing directory and file changes and pulling upload and download work, with the
 * session key and folder id passed as plain parameters. Every operation may fault with
 * LoginFaultException or ServiceUnavailableFaultException. Only GetUploadWorkQueue can also return
 * UploadFaultException.
 */
using System.ServiceModel;
using Dordalor.Common.Contracts.Faults;
using Dordalor.Common.Contracts.Synchronization.Common;

namespace Dordalor.Common.Contracts.Synchronization
{
    [ServiceContract(Name="ISyncWebService",Namespace="http://schemas.dordalor.com/2008/08/15")]
    public interface ISyncWebService {
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        void StoreDirectoryData(string sessionKey, int virtualFolderId, DirectoryEntry[] directories);
        [OperationContract()]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        void StoreOutOfBandRemovalDirectoryData(string sessionKey, int virtualFolderId, DirectoryEntry[] directories);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        FileStatuses StoreFileData(string sessionKey, int virtualFolderId, FileEntry[] files);
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        void StoreOutOfBandRemovalFileData(string sessionKey, int virtualFolderId, VirtualFile[] files);
        /// <summary>
        /// Identifies the file by a token string within the folder, while MarkCannotUpload takes a
        /// VirtualFile instead.
        /// </summary>
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        void MarkCannotDownload(string sessionKey, int virtualFolderId, string token);
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract()]
        void MarkCannotUpload(string sessionKey, VirtualFile file);
        /// <summary>
        /// The only operation here with no counterpart in ISynchronizationWebService; it takes and
        /// returns arrays.
        /// </summary>
        [FaultContract(typeof(LoginFaultException))]
        [OperationContract()]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        FileHashQueryResult[] QueryFileStored(string sessionKey, FileHashQuery[] files);
        /// <summary>
        /// Declares UploadFaultException, whose ReasonCode holds an UploadFaultReason value of 1 or
        /// 2.
        /// </summary>
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(UploadFaultException))]
        [OperationContract()]
        [FaultContract(typeof(LoginFaultException))]
        UploadList GetUploadWorkQueue(string sessionKey);
        [OperationContract()]
        [FaultContract(typeof(ServiceUnavailableFaultException))]
        [FaultContract(typeof(LoginFaultException))]
        DownloadList GetDownloadWorkQueue(string sessionKey);

    }
}
