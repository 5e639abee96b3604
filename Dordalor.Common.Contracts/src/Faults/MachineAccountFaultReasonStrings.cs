using System;

namespace Dordalor.Common.Contracts.Faults
{
    /// <summary>
    /// Getter that converts machine account fault reason codes to human readable strings.
    /// </summary>
    public static class MachineAccountFaultReasonStrings
    {
        /// <summary>
        /// Unlike the other tables, entry 0 is a real generic message rather than an empty string.
        /// Positions must match MachineAccountFaultReasonCode values.
        /// </summary>
        private static readonly string[] resultStrings =
           new[] {
                   "An error has occurred",
                   "A machine with the submitted FriendlyName already exists",
                   "FriendlyName exceeds max length of 30 characters",
                   "Your account has too many active computers",
                   "Service is unavailable"
               };

        /// <summary>
        /// Gets the string for a given failure reason code.
        /// </summary>
        /// <param name="reasonCode">The failure reason code.</param>
        /// <returns>The string for the given failure reason code.</returns>
        public static string GetString(MachineAccountFaultReasonCode reasonCode)
        {
            // Five entries means only codes 0 to 4 are accepted. Any other value throws
            // ArgumentOutOfRangeException.
            if ((int)reasonCode < 0 || (int)reasonCode > resultStrings.Length - 1)
            {
                throw new ArgumentOutOfRangeException("reasonCode");
            }
            return resultStrings[(int)reasonCode];
        }
    }
}
