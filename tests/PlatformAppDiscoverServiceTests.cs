/*
 * Builds PlatformAppDiscoverService from real parts: Azurite blob storage, a temporary local
 * storage, a test lease and a stubbed product catalogue. The tests check the merged app and manual
 * lists, the new-version notification, and PlatformAppManager's behaviour on a UI-like thread and
 * after a failed refresh. Each test uploads its own blobs first, since UploadAsync empties the
 * container, and ServiceAsync wires the same lease, catalogue and signed-in account every time.
 */
using System.Text.Json;
using AutoMapper;
using Azure.Storage.Blobs;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.DataTransfer.Mapping;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services;
using Evredor.Platform.Authentication.Services;
using Evredor.Platform.Common.Configuration;
using Evredor.Platform.Common.Messages;
using Evredor.Platform.Common.MessageValues;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Mapping;
using Evredor.Platform.Licensing.Services;
using Evredor.Platform.ResourceManager.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace PlatformHub.Tests;

/// <summary>
/// Discovery merges what blob storage (Azurite, started by .ci/run) offers with what is installed
/// and with the leased licences.
/// </summary>
[Collection(TestLease.FileCollection)]
public class PlatformAppDiscoverServiceTests
{
    private readonly TemporaryLocalStorageService _storage = new();
    /// <summary>
    /// Filled through the messenger registered in ServiceAsync, so only notifications sent by the
    /// discovery side arrive here.
    /// </summary>
    private readonly List<NotificationMessage> _notifications = new();

    private static async Task UploadAsync(string containerName, params (string UniqueId, string Version, string Exclusive)[] items)
    {
        var container = new BlobContainerClient(AzuriteKeyVaultService.ConnectionString, containerName);
        // Deleting and recreating the container leaves only this test's blobs in it.
        await container.DeleteIfExistsAsync();
        await container.CreateAsync();
        foreach (var (uniqueId, version, exclusive) in items)
        {
            await container.UploadBlobAsync(uniqueId + ".zip", BinaryData.FromString(uniqueId));
            // The metadata carries the four keys AppBlobDto reads; the name is the id plus " app",
            // which the notification text later shows.
            await container.GetBlobClient(uniqueId + ".zip").SetMetadataAsync(new Dictionary<string, string>
            {
                ["UniqueId"] = uniqueId, ["Name"] = uniqueId + " app", ["Version"] = version, ["ExclusiveToEmployees"] = exclusive
            });
        }
    }

    private async Task<PlatformAppDiscoverService> ServiceAsync()
    {
        // Example gets a licence without expiry and a Reports module; Guide's licence expired
        // yesterday.
        var licenseLeaseService = await TestLease.LeaseAsync(
        [
            new ProductLicenseDto("Example", null, null, [new ModuleLicenseDto("Reports", null, null)]),
            new ProductLicenseDto("Guide", DateTime.UtcNow.AddDays(-1), null, [])
        ]);
        // The catalogue gives the Reports module its display name, which the merged licence then
        // carries.
        var products = new[] { new ProductDto(null, "Example", "Example app", [new ModuleDto("Report designer", "Reports")], null) };
        var productService = new ProductService(new FixedTokenAcquisitionService(),
            new HttpClient(new StubHttpHandler(_ => StubHttpHandler.Json(products))), NullLoggerFactory.Instance, new WeakReferenceMessenger());
        var messenger = new StrongReferenceMessenger();
        messenger.Register<NotificationMessage>(this, (_, m) => _notifications.Add(m));
        var accountService = new AccountService(new FakeAzureAdB2CService(), NullLogger<AccountService>.Instance, messenger);
        await accountService.LogInAsync();
        var mapper = new MapperConfiguration(c =>
        {
            c.AddProfile<LicensingProfile>();
            c.AddProfile<AppManagerProfile>();
        }).CreateMapper();

        return new PlatformAppDiscoverService(NullLogger<PlatformAppDiscoverService>.Instance, _storage, new AzuriteKeyVaultService(),
            messenger, mapper, licenseLeaseService, new DevelopmentEnvironmentConfiguration(), productService, accountService);
    }

    [Fact]
    public async Task Apps_MergeCloudAndInstalledItems_WithTheirLicences()
    {
        // Internal is exclusive to employees and does not appear in the result for the account
        // signed in here.
        await UploadAsync("platformapps-staging", ("Example", "1.2.0", "0"), ("Elmod", "7.1.0", "0"), ("Internal", "1.0.0", "1"));
        _storage.InstallExampleApp();

        var apps = await (await ServiceAsync()).GetPlatformInfoAsync(DownloadType.App);

        Assert.Equal(["Elmod", "Example"], apps.Select(a => a.AppUniqueId).Order());
        var example = apps.Single(a => a.AppUniqueId == "Example");
        Assert.Equal((true, false, true), (example.IsInstalled, example.IsUpToDate, example.IsLicenseValid));
        Assert.Equal("1.0.0.0", example.LocalAppInfo.Version);
        Assert.Equal("Report designer", Assert.Single(example.ProductLicense.ModuleLicenseList).Name);
        var elmod = apps.Single(a => a.AppUniqueId == "Elmod");
        // An app that is not installed has no up-to-date state at all, and with no lease entry its
        // licence is not valid.
        Assert.Equal((false, null, false), (elmod.IsInstalled, elmod.IsUpToDate, elmod.IsLicenseValid));

        // Exactly one notification arrives; of the listed apps only Example is installed and
        // outdated.
        var notification = Assert.IsType<NewVersionAvailableNotificationMessageValue>(Assert.Single(_notifications).Value);
        Assert.Equal("Example app version 1.2.0 is available!", notification.Message);
    }

    [Fact]
    public async Task Apps_WithoutAReadableVersion_AreStillListed()
    {
        await UploadAsync("platformapps-staging", ("Example", "", "0"), ("Beta", "1.0.0", "0"));
        _storage.InstallExampleApp();
        _storage.InstallAppWithoutFileVersion("Beta");

        var apps = await (await ServiceAsync()).GetPlatformInfoAsync(DownloadType.App);

        // No cloud version means no newer one; an installed dll without a file version is outdated.
        var example = apps.Single(a => a.AppUniqueId == "Example");
        var beta = apps.Single(a => a.AppUniqueId == "Beta");
        Assert.Equal((true, true, true, false), (example.IsInstalled, example.IsUpToDate, beta.IsInstalled, beta.IsUpToDate));
    }

    private async Task<PlatformAppManager> ManagerAsync(IMessenger messenger)
    {
        var cryptographyService = new CryptographyService(NullLogger<CryptographyService>.Instance);
        // The product catalogue is not reached: these tests end before logos and descriptions.
        var resourceManager = new PlatformResourceManager(null!, new PlatformImageCachingService(NullLogger<PlatformImageCachingService>.Instance,
                new HttpClient(), _storage, cryptographyService),
            new PlatformDescriptionCachingService(NullLogger<PlatformDescriptionCachingService>.Instance, _storage, cryptographyService),
            _storage, NullLogger<PlatformResourceManager>.Instance);
        var accountService = new AccountService(new FakeAzureAdB2CService(), NullLogger<AccountService>.Instance, messenger);
        // The manager gets a discovery service from ServiceAsync with its own signed-in account,
        // while this second account service shares the messenger passed in.
        return new PlatformAppManager(NullLogger<PlatformAppManager>.Instance, messenger, await ServiceAsync(), resourceManager, accountService);
    }

    /// <summary>
    /// A UI thread that waits on the listing: what is posted back to it is never run.
    /// </summary>
    private class BlockedUiThreadContext : SynchronizationContext
    {
        /// <summary>
        /// Dropping every posted callback means any await that resumes on the captured context
        /// never finishes.
        /// </summary>
        public override void Post(SendOrPostCallback d, object? state) { }
    }

    [Fact]
    public async Task Manager_ListsApps_WhenReadFromTheUiThread()
    {
        await UploadAsync("platformapps-staging", ("Example", "1.0.0", "0"));
        var manager = await ManagerAsync(new StrongReferenceMessenger());
        List<PlatformAppInfo>? apps = null;

        // The getter runs on a thread whose context drops posts, so it returns only if the listing
        // never waits for work posted back to that context. It is a background thread, so a hang
        // fails the Join instead of keeping the test process alive.
        var uiThread = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new BlockedUiThreadContext());
            apps = manager.PlatformAppsInfo;
        }) { IsBackground = true };
        uiThread.Start();

        Assert.True(uiThread.Join(TimeSpan.FromSeconds(30)));
        Assert.Equal("Example", Assert.Single(apps!).AppUniqueId);
    }

    /// <summary>
    /// Runs what is posted to it, and records what an async void method throws.
    /// </summary>
    private class RecordingContext : SynchronizationContext
    {
        public List<Exception> Errors { get; } = new();
        public TaskCompletionSource Completed { get; } = new();

        /// <summary>
        /// Runs callbacks inline on the caller's thread; an exception thrown by an async void
        /// method is posted here and so lands in Errors.
        /// </summary>
        public override void Post(SendOrPostCallback d, object? state)
        {
            try { d(state); }
            catch (Exception e) { Errors.Add(e); }
        }

        /// <summary>
        /// An async void method calls this when it finishes, and the test awaits that signal.
        /// </summary>
        public override void OperationCompleted() => Completed.TrySetResult();
    }

    [Fact]
    public async Task Manager_SurvivesAFailedRefreshAfterAnInstall()
    {
        // With the container gone, the refresh that follows the install cannot list any blobs and
        // fails.
        await new BlobContainerClient(AzuriteKeyVaultService.ConnectionString, "platformapps-staging").DeleteIfExistsAsync();
        var messenger = new StrongReferenceMessenger();
        // The manager is built for its reaction to messages on this messenger; the instance itself
        // is not needed.
        await ManagerAsync(messenger);
        var context = new RecordingContext();

        var previous = SynchronizationContext.Current;
        // The context is current only around Send, so an async void handler started by the message
        // captures it, and the test thread afterwards gets its old one back.
        SynchronizationContext.SetSynchronizationContext(context);
        messenger.Send(new InstallationEndedMessage(DownloadType.App));
        SynchronizationContext.SetSynchronizationContext(previous);

        await context.Completed.Task.WaitAsync(TimeSpan.FromSeconds(30));
        Assert.Empty(context.Errors);
    }

    [Fact]
    public async Task Manuals_TakeTheirVersionFromCloudAppInfoJson()
    {
        await UploadAsync("platform-manuals-staging", ("Guide", "1.0.0", "0"), ("Handbook", "2.0.0", "0"));
        var guide = _storage.GetManualsStoragePath("Guide");
        // GetManualsStoragePath leaves the folder in place, which this write needs; Handbook's
        // call below is made only for that.
        await File.WriteAllTextAsync(Path.Combine(guide, "cloudAppInfo.json"),
            JsonSerializer.Serialize(new CloudAppInfo("Guide", "Guide app", "1.0.0", false)));
        _storage.GetManualsStoragePath("Handbook");

        var manuals = await (await ServiceAsync()).GetPlatformInfoAsync(DownloadType.Manual);

        var installedGuide = manuals.Single(m => m.AppUniqueId == "Guide");
        Assert.Equal(("1.0.0", true), (installedGuide.LocalAppInfo.Version, installedGuide.IsUpToDate));
        // An installed manual points at its site's index.html.
        Assert.Equal(Path.Combine(guide, "site", "index.html"), installedGuide.LocalAppInfo.Path);
        // Guide's leased licence expired yesterday, so it is not valid even though the manual is
        // installed and current.
        Assert.False(installedGuide.IsLicenseValid);
        var handbook = manuals.Single(m => m.AppUniqueId == "Handbook");
        // Handbook has a folder but no cloudAppInfo.json, so its version falls back to 0.0.0 and
        // it counts as outdated.
        Assert.Equal(("0.0.0", false), (handbook.LocalAppInfo.Version, handbook.IsUpToDate));
    }
}
