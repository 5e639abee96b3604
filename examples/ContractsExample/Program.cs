using System;
using System.IO;
using System.Runtime.Serialization;
using Dordalor.Common.Contracts.Faults;
using Common = Dordalor.Common.Contracts.Synchronization.Common;
using Synchronization = Dordalor.Common.Contracts.Synchronization;

/// <summary>
/// Writes a shared folder record as the service sends it and reads it back as the client's twin
/// type, then prints the text of one fault.
/// </summary>
internal static class Program
{
    private static void Main()
    {
        Common.VirtualFolderRecord record = new Common.VirtualFolderRecord();
        record.VirtualFolderId = 4;
        record.DirectoryPath = "Docs";
        record.FolderType = Common.VirtualFolderType.Custom;
        record.MappedToCurrentMachine = true;
        Common.SharingParticipant participant = new Common.SharingParticipant();
        participant.EmailAddress = "ann@example.com";
        participant.Permission = Common.SharingPermission.ReadOnly;
        record.SharingParticipants = new[] { participant };

        MemoryStream xml = new MemoryStream();
        new DataContractSerializer(typeof(Common.VirtualFolderRecord)).WriteObject(xml, record);
        xml.Position = 0;
        Synchronization.VirtualFolderRecord read = (Synchronization.VirtualFolderRecord)new DataContractSerializer(typeof(Synchronization.VirtualFolderRecord)).ReadObject(xml);

        Console.WriteLine(read + ", shared with " + read.SharingParticipants[0].EmailAddress);
        Console.WriteLine(new LoginFaultException(LoginFaultReasonCode.AccountDisabled).Message);
    }
}
