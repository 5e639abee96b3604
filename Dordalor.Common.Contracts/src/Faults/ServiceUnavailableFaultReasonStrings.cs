using System;
namespace Dordalor.Common.Contracts.Faults
{
    /// <summary>
    /// Getter that converts service unavailable reason codes to human readable strings.
    /// </summary>
    public static class ServiceUnavailableFaultReasonStrings
    {
        private static readonly string[] resultStrings =
           new[] {
                   "",
                   "Service is unavailable"
               };

        /// <summary>
        /// Gets the string for a given failure reason code.
        /// </summary>
        /// <param name="reasonCode">The failure reason code.</param>
        /// <returns>The string for the given failure reason code.</returns>
        public static string GetString(ServiceUnavailableFaultReasonCode reasonCode)
        {
            // Only code 1 is accepted. Code 0 is rejected even though the table has an entry at
            // index 0.
            if ((int)reasonCode < 1 || (int)reasonCode > 1)
            {
                throw new ArgumentOutOfRangeException("reasonCode");
            }

            return resultStrings[(int)reasonCode];
        }
    }
}
