/*
 * Keeps the excluded-folder list in the saved settings and answers whether a path lies inside one
 * of these folders. Initialize(folders) replaces the list and saves the settings under a lock on
 * the list, and the checks take the same lock while scanning it. Each entry pairs a virtual folder
 * id with a path relative to that sync point, and a check resolves it through PointProvider, so
 * Initialize(context) must run before a check meets an entry with a matching id. A directory
 * matches when it equals the resolved folder or lies below it, compared without case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dordalor.Common.Contracts.Rest;
using Dordalor.WindowsClient.UI.Configuration;

internal sealed class ExcludedFolderManager : ManagerBase
{
	internal static ExcludedFolderManager Instance = new ExcludedFolderManager();

	internal MainApplicationContext PointProvider;
	private ExcludedFolderManager()
	{
	}

	public static ExcludedFolderManager GetInstance()
	{
		return Instance;
	}

	public void Initialize(MainApplicationContext context)
	{
		PointProvider = context;
	}

	public void Initialize(List<Folder> folders)
	{
		lock (Settings.Configuration.ExcludedFolders)
		{
			Settings.Configuration.ExcludedFolders.Clear();
			foreach (var folder in folders)
			{
				Settings.Configuration.ExcludedFolders.Add(new ExcludedFolder(folder.VirtualFolder.Id, folder.VirtualFolderRelativePath));
			}
			Settings.Save();
		}
	}

	public bool IsInsideExcluded(int virtualFolderId, string fullFilePath)
	{
		// A file counts as excluded when its containing directory is an excluded folder or lies
		// below one.
		return this.IsExcluded(virtualFolderId, Path.GetDirectoryName(fullFilePath));
	}

	// relative path to folder
	public bool IsExcluded(SyncPoint record, string relativePath) {
		string syncPointPath = record.Path;
		// A sync point path with no separator, such as "D:", gets one added, since
		// Path.Combine("D:", "x") gives the drive-relative "D:x" rather than "D:\x".
		if (syncPointPath.IndexOf(Path.DirectorySeparatorChar) == -1)
			syncPointPath += Path.DirectorySeparatorChar;
        try
		{
		    return this.IsExcluded(record.Id, Path.Combine(syncPointPath, relativePath));
		}
        catch (ArgumentException)
        {
		    // An invalid or overlong combined path is reported as not excluded.
		    return false;
        }
        catch (PathTooLongException)
        {
            return false;
        }
		 
	}

	public bool IsExcluded(int virtualFolderId, string fullDirectoryPath)
	{
		bool exactMatch;
		return IsExcluded(virtualFolderId, fullDirectoryPath, out exactMatch);
	}
	public bool IsExcluded(int virtualFolderId, string fullDirectoryPath, out bool exactMatch)
	{
		lock (Settings.Configuration.ExcludedFolders)
		{
			foreach (var folder in Settings.Configuration.ExcludedFolders)
			{
				if (folder.VirtualFolderId == virtualFolderId)
				{
                    SyncPoint record = PointProvider.GetLocationMappedSyncPoints().Find(r => r.Id == folder.VirtualFolderId);
                    if (record != null && record.Mapped)
                    {
                        string currentBasePath;
                        try
                        {
                            string syncPointPath = record.Path;
                            if (syncPointPath.IndexOf(Path.DirectorySeparatorChar) == -1)
                                syncPointPath += Path.DirectorySeparatorChar;
                            // Leading separators are trimmed because Path.Combine drops the base
                            // when the second part is rooted.
                            currentBasePath = Path.Combine(syncPointPath, folder.RelativePath.TrimStart(Path.DirectorySeparatorChar));
                        }
                        catch (PathTooLongException)
                        {
                            continue;
                        }
                        catch (ArgumentException)
                        {
                            continue;
                        }
                        if (String.Equals(fullDirectoryPath, currentBasePath, StringComparison.OrdinalIgnoreCase))
                        {
                            exactMatch = true;
                            return true;
                        }
                        else if (fullDirectoryPath.StartsWith(currentBasePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                        {
                            exactMatch = false;
                            return true;
                        }
                    }
				}
			}
			exactMatch = true;
			return false;
		}
	}
}
