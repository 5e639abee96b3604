/*
 * Reasons for UploadFaultException, numbered 1 and 2, whose text comes from
 * UploadFaultReasonStrings.
 */
namespace Dordalor.Common.Contracts.Faults {
    public enum UploadFaultReason {
        AccountOverLimit = 1,
        AmazonWebServicesOffline = 2
    }
}
