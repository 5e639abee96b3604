/*
 * Reason codes for SecurityFaultException, numbered from 1 and stored there as plain ints.
 */
namespace Dordalor.Common.Contracts.Faults
{
    public enum SecurityFaultReasonCode
    {
        GenericFailure = 1,
        FileAccessDenied = 2,
        UserIsNotOwner = 3,
        FileNotStored = 4,
        FileNotFound = 5
    }
}
