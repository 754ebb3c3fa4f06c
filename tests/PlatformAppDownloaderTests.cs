/*
 * Runs PlatformAppDownloader's manual install over temporary local storage, with a fake download
 * service that writes a zip instead of fetching one. The test checks the result on disk and on the
 * messenger: the site is unpacked and cloudAppInfo.json records the cloud version. The downloaded
 * zip is gone, and one started and one ended message of type Manual arrive in that order.
 */
using System.ComponentModel;
using System.IO.Compression;
using System.Text.Json;
using CommunityToolkit.Mvvm.Messaging;
using Downloader;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services;
using Evredor.Platform.Common.Configuration;
using Evredor.Platform.Common.Models;
using Microsoft.Extensions.Logging.Abstractions;

namespace PlatformHub.Tests;

public class PlatformAppDownloaderTests
{
    /// <summary>
    /// Stands for the download library: the manual's zip, holding site/index.html, lands in the
    /// folder it is given under the address's file name.
    /// </summary>
    private class ZipDownloadService : IDownloadService
    {
        public Downloader.DownloadStatus Status { get; private set; }
#pragma warning disable CS0067 // Neither is needed for the install.
        public event EventHandler<DownloadStartedEventArgs>? DownloadStarted;
        public event EventHandler<DownloadProgressChangedEventArgs>? DownloadProgressChanged;
#pragma warning restore CS0067
        public event EventHandler<AsyncCompletedEventArgs>? DownloadFileCompleted;

        public Task DownloadFileTaskAsync(string address, DirectoryInfo folder, CancellationToken cancellationToken = default)
        {
            // The zip takes the address's file name in the given folder; the later check for
            // Guide.zip in the manuals folder relies on this.
            var zip = Path.Combine(folder.FullName, Path.GetFileName(new Uri(address).LocalPath));
            // The writer and then the archive are closed before the completion event, so the zip
            // is whole when the downloader opens it.
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry("site/index.html").Open()))
                writer.Write("<html/>");
            Status = Downloader.DownloadStatus.Completed;
            // Reports success: no error, not cancelled.
            DownloadFileCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, false, null));
            return Task.CompletedTask;
        }
    }

    [Fact]
    public async Task DownloadManual_InstallsTheSiteWithItsCloudVersion_BetweenStartAndEndMessages()
    {
        var storage = new TemporaryLocalStorageService();
        var messenger = new StrongReferenceMessenger();
        var messages = new List<object>();
        messenger.Register<InstallationStartedMessage>(this, (_, m) => messages.Add(m));
        messenger.Register<InstallationEndedMessage>(this, (_, m) => messages.Add(m));
        var downloader = new PlatformAppDownloader(NullLogger<PlatformAppDownloader>.Instance, messenger, new ZipDownloadService(),
            storage, new AzuriteKeyVaultService(), new DevelopmentEnvironmentConfiguration());

        // The version 2.0.0 given here is what has to end up in cloudAppInfo.json.
        await downloader.DownloadManual(new PlatformAppInfo(new CloudAppInfo("Guide", "Guide", "2.0.0", false)));

        var guide = storage.GetManualsStoragePath("Guide");
        Assert.True(File.Exists(Path.Combine(guide, "site", "index.html")));
        using var cloudAppInfo = JsonDocument.Parse(await File.ReadAllTextAsync(Path.Combine(guide, "cloudAppInfo.json")));
        Assert.Equal("2.0.0", cloudAppInfo.RootElement.GetProperty("Version").GetString());
        // The downloaded zip is removed once it has been unpacked.
        Assert.False(File.Exists(Path.Combine(storage.GetManualsStoragePath(), "Guide.zip")));
        Assert.Collection(messages,
            m => Assert.Equal(DownloadType.Manual, Assert.IsType<InstallationStartedMessage>(m).Type),
            m => Assert.Equal(DownloadType.Manual, Assert.IsType<InstallationEndedMessage>(m).Type));
    }
}
