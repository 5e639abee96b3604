/*
 * Lists login failure reasons with explicit numbers 1 to 9, so no member is the default 0 and
 * reordering members changes no value.
 */
namespace Dordalor.Common.Contracts.Faults
{
    public enum LoginFaultReasonCode
    {
        InvalidLoginCredentials = 1,
        InvalidEmailSyntax = 2,
        InvalidLoginClientResponse = 3,
        InvalidSessionKeyLength = 4,
        AccountDisabled = 5,
        TooManyConsecutivePasswordFailures = 6,
        InvalidMachineId = 7,
        InvalidSessionKey = 8,
        VersionUpgradeRequired = 9
    }
}
