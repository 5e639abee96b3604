using System;

namespace Dordalor.Common.Contracts.Faults
{
    /// <summary>
    /// Getter that converts <see cref="LoginFaultReasonCode"/> to human readable strings.
    /// </summary>
    public static class LoginFaultReasonStrings
    {
        /// <summary>
        /// Positions must match LoginFaultReasonCode values. The ten entries cover codes 0 to 9,
        /// and entry 0 is empty.
        /// </summary>
        private static readonly string[] resultStrings =
           new[] {
                   "",
                   "Username or password is incorrect",
                   "The email address provided is not a valid address",
                   "LoginClientResponse parameter is invalid",
                   "SessionKey is not of a valid length (length must be 64 bytes)",
                   "Account is disabled",
                   "Account is locked out due to too many consecutive login failures",
                   "MachineId is not valid",
                   "SessionKey is invalid",
                   "Client is running an old version. Please upgrade to the newest version at http://www.dordalor.com",
               };

        /// <summary>
        /// Gets the string for a given <see cref="LoginFaultReasonCode"/>.
        /// </summary>
        /// <param name="reasonCode">The <see cref="LoginFaultReasonCode"/>.</param>
        /// <returns>The string for the given <paramref name="reasonCode"/>.</returns>
        public static string GetString(LoginFaultReasonCode reasonCode)
        {
            try
            {
                // A negative or too-large code triggers the array bounds check, and the exception
                // is rethrown as ArgumentOutOfRangeException below.
                return resultStrings[(int)reasonCode];
            }
            catch (System.IndexOutOfRangeException)
            {
                throw new ArgumentOutOfRangeException("reasonCode");
            }
        }
    }
}
