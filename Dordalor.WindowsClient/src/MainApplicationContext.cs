using System.Collections.Generic;
using System.Windows.Forms;
using Dordalor.Common.Contracts.Rest;
using Dordalor.WindowsClient.UI.Configuration;

/// <summary>
/// The context of one run of the client; Application.Run keeps its message loop going.
/// </summary>
internal class MainApplicationContext : ApplicationContext
{
    /// <summary>
    /// Nothing in this code decides against a run.
    /// </summary>
    public bool ShouldRun()
    {
        return true;
    }

    public void Init()
    {
        ExcludedFolderManager.GetInstance().Initialize(this);
    }

    /// <summary>
    /// The stored sync points with their local paths; each says itself whether it is mapped.
    /// </summary>
    public List<SyncPoint> GetLocationMappedSyncPoints()
    {
        return Settings.Configuration.SyncPoints;
    }
}
