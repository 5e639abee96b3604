using System;

namespace Dordalor.Common.Contracts.Faults
{
    /// <summary>
    /// Getter that converts security fault reason codes to human readable strings.
    /// </summary>
    public static class SecurityFaultReasonStrings
    {
        /// <summary>
        /// Each entry's position is the numeric value of its SecurityFaultReasonCode, so entries
        /// must stay in enum order. Entry 0 is an empty string, so code 0 yields no text.
        /// </summary>
        private static readonly string[] resultStrings =
           new[] {
                   "",
                   "Generic failure",
                   "User does not have permission to access requested file.",
                   "User must be the owner to perform the requested action.",
                   "Requested file is not stored.",
                   "Requested file not found.",
               };

        /// <summary>
        /// Gets the string for a given failure reason code.
        /// </summary>
        /// <param name="reasonCode">The failure reason code.</param>
        /// <returns>The string for the given failure reason code.</returns>
        public static string GetString(SecurityFaultReasonCode reasonCode)
        {
            // Casting any int to the enum compiles, so undefined values can reach this point. With
            // six entries, only 0 to 5 pass; 6 or -1 throw ArgumentOutOfRangeException.
            if ((int) reasonCode < 0 || (int) reasonCode > resultStrings.Length - 1)
            {
                throw new ArgumentOutOfRangeException("reasonCode");
            }

            return resultStrings[(int) reasonCode];
        }
    }
}
