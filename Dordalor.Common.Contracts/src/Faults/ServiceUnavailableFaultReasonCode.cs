/*
 * Only GenericFailure is a reason; no member is 0 and the reserved member is 2.
 */
namespace Dordalor.Common.Contracts.Faults
{
    public enum ServiceUnavailableFaultReasonCode
    {
        GenericFailure = 1,
        _reservedMaxValueDoNotUse = 2
    }
}
