using System.Collections.Generic;
using Dordalor.Common.Contracts.Rest;

namespace Dordalor.WindowsClient.UI.Configuration
{
    /// <summary>
    /// What Settings stores. The lists are created here, so they are never null, also after
    /// reading a file that lacks them.
    /// </summary>
    public class ClientConfiguration
    {
        public List<ExcludedFolder> ExcludedFolders = new List<ExcludedFolder>();
        public List<string> EmailAddresses = new List<string>();
        public List<SyncPoint> SyncPoints = new List<SyncPoint>();

        /// <summary>
        /// The signed-in account: its session token and whether it belongs to an external domain.
        /// Sign-in stores them; it is not part of this code.
        /// </summary>
        public string Token;
        public bool ExternalDomain;

        /// <summary>
        /// The options page's three boxes; null until a box is first stored.
        /// </summary>
        public bool? TopOption;
        public bool? MiddleOption;
        public bool? BottomOption;
    }
}
