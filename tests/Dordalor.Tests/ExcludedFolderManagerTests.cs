using System.Collections.Generic;
using System.IO;
using Dordalor.Common.Contracts.Rest;
using Dordalor.WindowsClient.UI.Configuration;
using Xunit;

public class ExcludedFolderManagerTests
{
    /// <summary>
    /// The manager is one shared instance. xUnit builds a new class object for each test, so this
    /// constructor resets the state every test starts from.
    /// </summary>
    readonly ExcludedFolderManager manager = ExcludedFolderManager.GetInstance();

    /// <summary>
    /// Sync point 1 maps to /home/ann/Docs and sync point 2 is not mapped; each has Private
    /// excluded, joined to the context as the program's Init does.
    /// </summary>
    public ExcludedFolderManagerTests()
    {
        Settings.Configuration.SyncPoints.Clear();
        Settings.Configuration.SyncPoints.Add(new SyncPoint { Id = 1, Path = "/home/ann/Docs", Mapped = true });
        Settings.Configuration.SyncPoints.Add(new SyncPoint { Id = 2, Path = "/home/ann/Music", Mapped = false });
        // Init joins the manager to this context, and the context supplies the mapped sync points
        // that every lookup below goes through.
        new MainApplicationContext().Init();
        // One relative path has a leading slash and the other does not; the tests expect the first
        // to match like a plain relative path.
        manager.Initialize(new List<Folder>
        {
            new Folder { VirtualFolder = Settings.Configuration.SyncPoints[0], VirtualFolderRelativePath = "/Private" },
            new Folder { VirtualFolder = Settings.Configuration.SyncPoints[1], VirtualFolderRelativePath = "Private" },
        });
    }

    [Fact]
    public void InitializeReplacesTheStoredListAndSavesIt()
    {
        // Initialize replaces the list instead of adding to it. The Private entries from the
        // constructor disappear from memory and from the saved file.
        manager.Initialize(new List<Folder> { new Folder { VirtualFolder = new SyncPoint { Id = 3 }, VirtualFolderRelativePath = "Old" } });
        Assert.Single(Settings.Configuration.ExcludedFolders);
        Assert.Equal(3, Settings.Configuration.ExcludedFolders[0].VirtualFolderId);
        Assert.Equal("Old", Settings.Configuration.ExcludedFolders[0].RelativePath);
        Assert.Contains("<RelativePath>Old</RelativePath>", File.ReadAllText(Settings.FilePath));
        Assert.DoesNotContain("Private", File.ReadAllText(Settings.FilePath));
        // Sync point 3 is not in the configuration, so its entry can never match a path.
        Assert.False(manager.IsExcluded(3, "/home/ann/Docs/Old"));
    }

    [Fact]
    public void AFolderIsExcludedItselfAndWithEverythingInside()
    {
        bool exact;
        Assert.True(manager.IsExcluded(1, "/home/ann/Docs/Private", out exact));
        Assert.True(exact);
        // Matching ignores case. The out flag is true only for the excluded folder itself, not for
        // anything below it.
        Assert.True(manager.IsExcluded(1, "/home/ann/docs/private/2026", out exact));
        Assert.False(exact);
        // A shared name prefix is not enough; the excluded name has to end at a separator.
        Assert.False(manager.IsExcluded(1, "/home/ann/Docs/PrivateNotes"));
        Assert.False(manager.IsExcluded(1, "/home/ann/Docs"));
    }

    [Fact]
    public void OnlyTheFolderSOwnMappedSyncPointCounts()
    {
        // Id 3 is unknown and id 2 is not mapped, so neither one's Private entry applies.
        Assert.False(manager.IsExcluded(3, "/home/ann/Docs/Private"));
        Assert.False(manager.IsExcluded(2, "/home/ann/Music/Private"));
    }

    [Fact]
    public void RelativePathsAreTakenFromTheSyncPoint()
    {
        Assert.True(manager.IsExcluded(Settings.Configuration.SyncPoints[0], "Private/2026"));
        Assert.False(manager.IsExcluded(Settings.Configuration.SyncPoints[0], "Public"));
        // A relative path is matched against the entry's relative path, so changing the sync
        // point's Path leaves the result unchanged.
        Settings.Configuration.SyncPoints[0].Path = "Docs";
        Assert.True(manager.IsExcluded(Settings.Configuration.SyncPoints[0], "Private"));
    }

    [Fact]
    public void AFileGoesByItsFolder()
    {
        Assert.True(manager.IsInsideExcluded(1, "/home/ann/Docs/Private/a.txt"));
        // The file's folder decides. This file sits in Docs, next to Private, not inside it.
        Assert.False(manager.IsInsideExcluded(1, "/home/ann/Docs/Private.txt"));
    }

    [Fact]
    public void SyncPointsSortById()
    {
        var points = new List<SyncPoint> { new SyncPoint { Id = 9 }, new SyncPoint { Id = 2 }, new SyncPoint { Id = 5 } };
        points.Sort(new SyncPointIdComparer());
        Assert.Equal(new[] { 2, 5, 9 }, points.ConvertAll(point => point.Id));
    }
}
