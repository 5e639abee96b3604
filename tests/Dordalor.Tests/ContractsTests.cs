using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Linq;
using Dordalor.Common.Contracts.Authentication;
using Dordalor.Common.Contracts.Authentication.Rest;
using Dordalor.Common.Contracts.Faults;
using Dordalor.Common.Contracts.Synchronization;
using Dordalor.Common.Contracts.Synchronization.Rest;
using Dordalor.Common.Contracts.Version;
using Dordalor.Common.Contracts.Version.Rest;
using Xunit;
using Common = Dordalor.Common.Contracts.Synchronization.Common;

public class ContractsTests
{
    /// <summary>
    /// Writes with the value's runtime type and reads as T, so T can be a different type with the
    /// same data contract. The stream is rewound between the two steps.
    /// </summary>
    static T RoundTrip<T>(object value)
    {
        var stream = new MemoryStream();
        new DataContractSerializer(value.GetType()).WriteObject(stream, value);
        stream.Position = 0;
        return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
    }

    [Fact]
    public void ReasonTablesGiveTheirTexts()
    {
        Assert.Equal("Account is disabled", LoginFaultReasonStrings.GetString(LoginFaultReasonCode.AccountDisabled));
        Assert.Equal("Your account has too many active computers", MachineAccountFaultReasonStrings.GetString(MachineAccountFaultReasonCode.TooManyComputers));
        Assert.Equal("Requested file not found.", SecurityFaultReasonStrings.GetString(SecurityFaultReasonCode.FileNotFound));
        Assert.Equal("Service is unavailable", ServiceUnavailableFaultReasonStrings.GetString(ServiceUnavailableFaultReasonCode.GenericFailure));
        Assert.Equal("The user is over their account limit.", UploadFaultReasonStrings.GetString(UploadFaultReason.AccountOverLimit));
    }

    [Fact]
    public void ReasonTablesRefuseCodesOutsideTheirOwnRange()
    {
        // Code 0 has an empty entry and is still in range. 9 is the last login code, and 10 is the
        // first one out of range.
        Assert.Equal("", LoginFaultReasonStrings.GetString(0));
        Assert.NotNull(LoginFaultReasonStrings.GetString((LoginFaultReasonCode)9));
        Assert.Throws<ArgumentOutOfRangeException>(() => LoginFaultReasonStrings.GetString((LoginFaultReasonCode)10));
        Assert.Throws<ArgumentOutOfRangeException>(() => LoginFaultReasonStrings.GetString((LoginFaultReasonCode)(-1)));
        // The machine-account table has real text at 0 and covers codes 0 to 4.
        Assert.Equal("An error has occurred", MachineAccountFaultReasonStrings.GetString(0));
        Assert.NotNull(MachineAccountFaultReasonStrings.GetString((MachineAccountFaultReasonCode)4));
        Assert.Throws<ArgumentOutOfRangeException>(() => MachineAccountFaultReasonStrings.GetString((MachineAccountFaultReasonCode)5));
        Assert.Throws<ArgumentOutOfRangeException>(() => MachineAccountFaultReasonStrings.GetString((MachineAccountFaultReasonCode)(-1)));
        // Security code 0 is empty, and 6 is the first code out of range.
        Assert.Equal("", SecurityFaultReasonStrings.GetString(0));
        Assert.Throws<ArgumentOutOfRangeException>(() => SecurityFaultReasonStrings.GetString((SecurityFaultReasonCode)6));
        Assert.Throws<ArgumentOutOfRangeException>(() => SecurityFaultReasonStrings.GetString((SecurityFaultReasonCode)(-1)));
        // This table has no entry at 0. Of the codes tried here, only 1 (GenericFailure, see
        // below) is accepted.
        Assert.Throws<ArgumentOutOfRangeException>(() => ServiceUnavailableFaultReasonStrings.GetString(0));
        Assert.Throws<ArgumentOutOfRangeException>(() => ServiceUnavailableFaultReasonStrings.GetString((ServiceUnavailableFaultReasonCode)2));
        // Upload codes run from 0, which is empty, to 2.
        Assert.Equal("", UploadFaultReasonStrings.GetString(0));
        Assert.NotNull(UploadFaultReasonStrings.GetString((UploadFaultReason)2));
        Assert.Throws<ArgumentOutOfRangeException>(() => UploadFaultReasonStrings.GetString((UploadFaultReason)3));
        Assert.Throws<ArgumentOutOfRangeException>(() => UploadFaultReasonStrings.GetString((UploadFaultReason)(-1)));
    }

    [Fact]
    public void FaultsKeepTheirCodeAsIntWithItsText()
    {
        // ReasonCode holds the enum as its int, here 8, and Message is the table text. An
        // out-of-range code already throws in the constructor.
        var login = new LoginFaultException(LoginFaultReasonCode.InvalidSessionKey);
        Assert.Equal(8, login.ReasonCode);
        Assert.Equal("SessionKey is invalid", login.Message);
        var machine = new MachineAccountFaultException(MachineAccountFaultReasonCode.FriendlyNameTooLong);
        Assert.Equal(2, machine.ReasonCode);
        Assert.Equal(MachineAccountFaultReasonStrings.GetString(MachineAccountFaultReasonCode.FriendlyNameTooLong), machine.Message);
        var security = new SecurityFaultException(SecurityFaultReasonCode.UserIsNotOwner);
        Assert.Equal(3, security.ReasonCode);
        Assert.Equal("User must be the owner to perform the requested action.", security.Message);
        var upload = new UploadFaultException(UploadFaultReason.AmazonWebServicesOffline);
        Assert.Equal(2, upload.ReasonCode);
        Assert.Equal("Amazon Web Services is offline.", upload.Message);
        var unavailable = new ServiceUnavailableFaultException(ServiceUnavailableFaultReasonCode.GenericFailure);
        Assert.Equal(1, unavailable.ReasonCode);
        Assert.Equal("Service is unavailable", unavailable.Message);
        Assert.Throws<ArgumentOutOfRangeException>(() => new LoginFaultException((LoginFaultReasonCode)10));
    }

    [Fact]
    public void ServiceUnavailableRetriesOnlyWhenADelayIsSet()
    {
        // ShouldRetry follows whether a delay was given, not the value read back. The plain fault
        // reads 30 but does not retry, and setting any delay afterwards turns retrying on.
        var plain = new ServiceUnavailableFaultException(ServiceUnavailableFaultReasonCode.GenericFailure);
        Assert.False(plain.ShouldRetry);
        Assert.Equal(30, plain.RetryDelaySeconds);
        var delayed = new ServiceUnavailableFaultException(ServiceUnavailableFaultReasonCode.GenericFailure, 5);
        Assert.True(delayed.ShouldRetry);
        Assert.Equal(5, delayed.RetryDelaySeconds);
        plain.RetryDelaySeconds = 60;
        Assert.True(plain.ShouldRetry);
    }

    [Fact]
    public void ClientErrorReportsTheExceptionAndEachInnerOne()
    {
        Exception caught = null;
        try
        {
            // Three levels, so the error chain has two inner errors and then ends in null.
            throw new InvalidOperationException("outer", new IOException("middle", new ArgumentException("inner")));
        }
        catch (Exception e)
        {
            caught = e;
        }
        var error = new ClientError(caught);
        Assert.Equal("System.InvalidOperationException", error.FullTypeName);
        Assert.Equal("outer", error.Message);
        // The stack trace is captured at the throw, so it names this test method.
        Assert.Contains(nameof(ClientErrorReportsTheExceptionAndEachInnerOne), error.StackTrace);
        Assert.Equal(caught.Source, error.Source);
        Assert.Equal("System.IO.IOException", error.InnerError.FullTypeName);
        Assert.Equal("inner", error.InnerError.InnerError.Message);
        Assert.Null(error.InnerError.InnerError.InnerError);
    }

    [Fact]
    public void LoginResultFillsEveryMember()
    {
        var until = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        var result = new LoginResult("key", until, "Ann", "Lee", "desk", TimeSpan.FromHours(2), 2.5m);
        Assert.Equal("key", result.SessionKey);
#pragma warning disable 618
        Assert.Equal(until, result.ValidTillUtc);
#pragma warning restore 618
        Assert.Equal("Ann", result.FirstName);
        Assert.Equal("Lee", result.LastName);
        Assert.Equal("desk", result.ComputerName);
        Assert.Equal(TimeSpan.FromHours(2), result.ValidDuration);
        Assert.Equal(2.5m, result.AccountSizeGb);
    }

    [Fact]
    public void FileVersionsCompareByMajorThenMinorOnly()
    {
        var v34 = new FileVersion(3, 4, 0, 1);
        Assert.True(new FileVersion(4, 0, 0, 0) > new FileVersion(3, 9, 0, 0));
        Assert.True(new FileVersion(3, 5, 0, 0) > v34);
        Assert.True(v34 < new FileVersion(3, 5, 0, 0));
        Assert.True(v34 == new FileVersion(3, 4, 9, 9));
        Assert.False(v34 != new FileVersion(3, 4, 9, 9));
        Assert.True(v34 >= new FileVersion(3, 4, 2, 0));
        Assert.True(v34 <= new FileVersion(3, 4, 2, 0));
        Assert.True(v34.Equals(new FileVersion(3, 4, 7, 7)));
        Assert.Equal(-1, v34.CompareTo(new FileVersion(4, 0, 0, 0)));
        // A default FileVersion compares as 0.0, whatever the build and private parts.
        Assert.Equal(0, new FileVersion().CompareTo(new FileVersion(0, 0, 5, 5)));
    }

    [Fact]
    public void FileVersionRefusesAnotherType()
    {
        // CompareTo throws for an argument that is not a FileVersion, while Equals just returns
        // false.
        Assert.Throws<ArgumentException>(() => new FileVersion(1, 0, 0, 0).CompareTo("1.0"));
        Assert.False(new FileVersion(1, 0, 0, 0).Equals(new System.Version(1, 0)));
        Assert.False(new FileVersion(1, 0, 0, 0).Equals(null));
    }

    [Fact]
    public void FileVersionEqualityOperatorsTakeNull()
    {
        // The operators take null on either side without throwing.
        FileVersion none = null;
        Assert.True(none == null);
        Assert.False(none != null);
        Assert.False(new FileVersion(1, 0, 0, 0) == none);
        Assert.True(new FileVersion(1, 0, 0, 0) != null);
    }

    [Fact]
    public void HashMatchesOnlyTheSameBytes()
    {
        // Length counts too, so a matching prefix {1, 2} is unequal.
        var query = new Common.FileHashQuery { Sha256Hash = new byte[] { 1, 2, 3 }, Length = 10 };
        Assert.True(query.ShaHashEquals(new byte[] { 1, 2, 3 }));
        Assert.False(query.ShaHashEquals(new byte[] { 1, 2, 4 }));
        Assert.False(query.ShaHashEquals(new byte[] { 1, 2 }));
        // The result shares the query's hash array rather than copying it.
        var result = new Common.FileHashQueryResult(query);
        Assert.Same(query.Sha256Hash, result.Sha256Hash);
        Assert.Equal(10, result.Length);
    }

    [Fact]
    public void RecordCopiesHaveTheirOwnParticipants()
    {
        // Copies get new participant objects and a new removed list with equal contents, so
        // changing the copy leaves the source unchanged.
        var common = new Common.VirtualFolderRecord { VirtualFolderId = 4, DirectoryPath = "Docs", OwnerEmail = "o@example.com", Permission = Common.SharingPermission.ReadOnly };
        common.SharingParticipants = new[] { new Common.SharingParticipant { EmailAddress = "a@example.com", CanRemove = true, Permission = Common.SharingPermission.Contributor } };
        common.RemovedParticipants.Add("b@example.com");
        var commonCopy = new Common.VirtualFolderRecord(common);
        Assert.NotSame(common.SharingParticipants[0], commonCopy.SharingParticipants[0]);
        Assert.Equal("a@example.com", commonCopy.SharingParticipants[0].EmailAddress);
        Assert.True(commonCopy.SharingParticipants[0].CanRemove);
        Assert.Equal(Common.SharingPermission.Contributor, commonCopy.SharingParticipants[0].Permission);
        Assert.Equal("o@example.com", commonCopy.OwnerEmail);
        Assert.Equal(Common.SharingPermission.ReadOnly, commonCopy.Permission);
        Assert.NotSame(common.RemovedParticipants, commonCopy.RemovedParticipants);
        Assert.Equal(common.RemovedParticipants, commonCopy.RemovedParticipants);

        var record = new VirtualFolderRecord { VirtualFolderId = 12, DirectoryPath = "Photos", MappedToCurrentMachine = true };
        record.SharingParticipants = new[] { new SharingParticipant { EmailAddress = "c@example.com", Mapped = true } };
        var copy = new VirtualFolderRecord(record);
        Assert.NotSame(record.SharingParticipants[0], copy.SharingParticipants[0]);
        Assert.Equal("c@example.com", copy.SharingParticipants[0].EmailAddress);
        Assert.True(copy.SharingParticipants[0].Mapped);
        Assert.True(copy.MappedToCurrentMachine);
    }

    [Fact]
    public void RecordsAndDownloadsPrintAsTheCodeBuildsThem()
    {
        // A record prints as path, id and mapped state. A download prints its id, path and name
        // run together, for example 3 + "a/" + "b.txt" gives "3a/b.txt", then creator, source and
        // overwrite in brackets, empty when unset.
        Assert.Equal("Docs, id:4, mapped", new Common.VirtualFolderRecord { VirtualFolderId = 4, DirectoryPath = "Docs", MappedToCurrentMachine = true }.ToString());
        Assert.Equal("Photos, id:12, not mapped", new VirtualFolderRecord { VirtualFolderId = 12, DirectoryPath = "Photos" }.ToString());
        Assert.Equal("3a/b.txt [Ann] [desk] [True]", new Common.DownloadFile { VirtualFolderId = 3, VirtualPath = "a/", Filename = "b.txt", CreatorName = "Ann", DataSourceName = "desk", Overwrite = true }.ToString());
        Assert.Equal("7/docs/a.txt [] [] [False]", new DownloadFile { VirtualFolderId = 7, VirtualPath = "/docs/", Filename = "a.txt" }.ToString());
    }

    [Fact]
    public void DataContractsRoundTripAndCommonTypesReadAsTheirTwins()
    {
        // Both the delay and the retry flag survive serialization.
        var fault = RoundTrip<ServiceUnavailableFaultException>(new ServiceUnavailableFaultException(ServiceUnavailableFaultReasonCode.GenericFailure, 7));
        Assert.Equal(7, fault.RetryDelaySeconds);
        Assert.True(fault.ShouldRetry);
        var plain = RoundTrip<ServiceUnavailableFaultException>(new ServiceUnavailableFaultException(ServiceUnavailableFaultReasonCode.GenericFailure));
        Assert.Equal(30, plain.RetryDelaySeconds);
        Assert.False(plain.ShouldRetry);
        var version = RoundTrip<FileVersion>(new FileVersion(3, 4, 5, 6));
        Assert.Equal(6, version.FilePrivatePart);

        var common = new Common.VirtualFolderRecord { VirtualFolderId = 4, DirectoryPath = "Docs", FolderType = Common.VirtualFolderType.Custom };
        common.SharingParticipants = new[] { new Common.SharingParticipant { EmailAddress = "a@example.com", Permission = Common.SharingPermission.ReadOnly } };
        // A Common record reads as its Synchronization twin, with enum values carried by member
        // name.
        var twin = RoundTrip<VirtualFolderRecord>(common);
        Assert.Equal("Docs", twin.DirectoryPath);
        Assert.Equal(VirtualFolderType.Custom, twin.FolderType);
        Assert.Equal(SharingPermission.ReadOnly, twin.SharingParticipants[0].Permission);
        // DataContractSerializer runs no constructor, yet copying a record it read still yields
        // empty lists.
        Assert.Empty(new VirtualFolderRecord(twin).AddedParticipants);
        Assert.Empty(new Common.VirtualFolderRecord(RoundTrip<Common.VirtualFolderRecord>(common)).RemovedParticipants);
        var file = RoundTrip<DownloadFile>(new Common.DownloadFile { VirtualFolderId = 3, Filename = "b.txt", Length = 9 });
        Assert.Equal(9, file.Length);
    }

    [Fact]
    public void MessageContractCarriesTheSessionKeyAsHeader()
    {
        // SessionKey travels as a message header in the namespace below, not in the body.
        var converter = TypedMessageConverter.Create(typeof(Common.DirectoryData), "store");
        var data = new Common.DirectoryData { SessionKey = "key", Directories = new[] { new Common.DirectoryEntry(4, "a/b", Common.DirectoryEntryStatus.Excluded) } };
        Message message = converter.ToMessage(data);
        Assert.Equal("key", message.Headers.GetHeader<string>("SessionKey", "http://schemas.dordalor.com/2008/03/15"));
        var back = (Common.DirectoryData)converter.FromMessage(message);
        Assert.Equal("a/b", back.Directories[0].VirtualPath);
        Assert.Equal(Common.DirectoryEntryStatus.Excluded, back.Directories[0].Status);
    }

    [Fact]
    public void RestMessagesAreUnqualified()
    {
        var stream = new MemoryStream();
        // REST messages use the empty namespace for the root and for each member.
        new DataContractSerializer(typeof(LoginResultMessage)).WriteObject(stream, new LoginResultMessage { SessionKey = "key", ComputerName = "desk" });
        stream.Position = 0;
        XElement root = XElement.Load(stream);
        Assert.Equal(XName.Get("LoginResultMessage", ""), root.Name);
        Assert.Equal("key", (string)root.Element(XName.Get("SessionKey", "")));
        Assert.Equal("desk", (string)root.Element(XName.Get("ComputerName", "")));
    }

    [Theory]
    [InlineData(typeof(IAuthenticationWebService))]
    [InlineData(typeof(IAuthenticationWebServiceClient))]
    [InlineData(typeof(IGetWorkWebService))]
    [InlineData(typeof(ISyncWebService))]
    [InlineData(typeof(ISynchronizationWebService))]
    [InlineData(typeof(IVirtualFolderWebService))]
    [InlineData(typeof(IVersionWebService))]
    public void ServiceInterfacesLoadAsContractsWithTheirFaults(Type contract)
    {
        // Each contract must load, must have an operation that declares a fault, and must yield a
        // channel. Nothing is sent; Abort closes the factory without contacting the endpoint.
        ContractDescription description = ContractDescription.GetContract(contract);
        Assert.NotEmpty(description.Operations);
        Assert.Contains(description.Operations, operation => operation.Faults.Count > 0);
        var factoryType = typeof(ChannelFactory<>).MakeGenericType(contract);
        var factory = (ChannelFactory)Activator.CreateInstance(factoryType, new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:1/"));
        object channel = factoryType.GetMethod("CreateChannel", Type.EmptyTypes).Invoke(factory, null);
        Assert.True(contract.IsInstanceOfType(channel));
        factory.Abort();
    }

    [Fact]
    public void UriTemplatesBind()
    {
        var root = new Uri("http://127.0.0.1/");
        // The email template puts the address in the path and the other values in the query
        // string.
        Assert.Equal("http://127.0.0.1/1.0/a@b.c?password=p&version=1.0&guid=g",
            new UriTemplate(AuthenticationUriTemplates.AuthenticateByEmail).BindByName(root, Args("email", "a@b.c", "password", "p", "version", "1.0", "guid", "g")).ToString());
        Assert.EndsWith("/1.0/a@b.c/datasource?password=p", new UriTemplate(AuthenticationUriTemplates.CreateNewDataSource).BindByName(root, Args("email", "a@b.c", "password", "p")).ToString());
        Assert.EndsWith("/1.0/files/k/4", new UriTemplate(SynchronizationUriTemplate.StoreFileData).BindByName(root, Args("sessionKey", "k", "virtualFolderId", "4")).ToString());
        Assert.EndsWith("/1.0/k/file/meta/cannot_download/4/t", new UriTemplate(SynchronizationUriTemplate.MarkCannotDownload).BindByName(root, Args("sessionKey", "k", "virtualFolderId", "4", "token", "t")).ToString());
        Assert.EndsWith("/1.0/k/virtual_folder/4/map/Docs", new UriTemplate(VirtualFolderUriTemplate.MapVirtualFolder).BindByName(root, Args("sessionKey", "k", "virtualFolderId", "4", "directoryPath", "Docs")).ToString());
        Assert.EndsWith("/1.0/win/full", new UriTemplate(VersionUriTemplates.GetLatestClientVersion).BindByName(root, Args("os", "win", "type", "full")).ToString());
    }

    /// <summary>
    /// Takes name and value pairs in turn; an odd count throws on the last name.
    /// </summary>
    static System.Collections.Specialized.NameValueCollection Args(params string[] pairs)
    {
        var args = new System.Collections.Specialized.NameValueCollection();
        for (int i = 0; i < pairs.Length; i += 2)
            args.Add(pairs[i], pairs[i + 1]);
        return args;
    }
}
