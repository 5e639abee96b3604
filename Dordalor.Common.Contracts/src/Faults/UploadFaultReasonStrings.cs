using System;

namespace Dordalor.Common.Contracts.Faults
{
    /// <summary>
    /// Getter that converts <see cref="UploadFaultReason"/> to human readable strings
    /// </summary>
    public static class UploadFaultReasonStrings
    {
        /// <summary>
        /// The index is the UploadFaultReason numeric value, so only 0 to 2 are valid. Entry 0 is
        /// an empty string.
        /// </summary>
        private static readonly string[] resultStrings =
           new[] {
                   "",
                   "The user is over their account limit.",
                   "Amazon Web Services is offline."
               };

        /// <summary>
        /// Gets the string for a given <see cref="UploadFaultReason"/>.
        /// </summary>
        /// <param name="reasonCode">The <see cref="UploadFaultReason"/>.</param>
        /// <returns>The string for the given <paramref name="reasonCode"/>.</returns>
        public static string GetString(UploadFaultReason reasonCode)
        {
            // Relies on the array bounds check instead of an explicit range test. Negative and
            // too-large codes both raise IndexOutOfRangeException, which is rethrown below.
            try
            {
                return resultStrings[(int)reasonCode];
            }
            catch (System.IndexOutOfRangeException)
            {
                // The caller sees the same exception type as the explicit range checks in the
                // other reason-string getters.
                throw new ArgumentOutOfRangeException("reasonCode");
            }
        }
    }
}
