/*
 * GenericFailure is 0, the default, and _reservedMaxValueDoNotUse sits one above TooManyComputers.
 */
namespace Dordalor.Common.Contracts.Faults
{
    public enum MachineAccountFaultReasonCode
    {
        GenericFailure = 0,
        FriendlyNameAlreadyExists = 1,
        FriendlyNameTooLong = 2,
        TooManyComputers = 3,
        _reservedMaxValueDoNotUse = 4
    }
}
