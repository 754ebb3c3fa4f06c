/*
 * Checks that uninstalling a manual removes its whole folder under a temporary manuals root and
 * leaves a sibling manual alone. It also checks that the uninstall announces itself with a started
 * message and then an ended message.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services;
using Evredor.Platform.Common.Models;
using Microsoft.Extensions.Logging.Abstractions;

namespace PlatformHub.Tests;

public class PlatformAppUninstallServiceTests
{
    [Fact]
    public async Task UninstallManual_DeletesItsFolder_BetweenStartAndEndMessages()
    {
        var storage = new TemporaryLocalStorageService();
        var guide = storage.GetManualsStoragePath("Guide");
        // The app's recorded path is a file two levels down, manuals/Guide/site/index.html, yet
        // the whole Guide folder is expected to go.
        var index = Path.Combine(Directory.CreateDirectory(Path.Combine(guide, "site")).FullName, "index.html");
        await File.WriteAllTextAsync(index, "<html/>");
        var other = storage.GetManualsStoragePath("Handbook");
        var messenger = new StrongReferenceMessenger();
        var messages = new List<object>();
        messenger.Register<UninstallationStartedMessage>(this, (_, m) => messages.Add(m));
        messenger.Register<UninstallationEndedMessage>(this, (_, m) => messages.Add(m));
        var service = new PlatformAppUninstallService(messenger, storage, NullLogger<PlatformAppUninstallService>.Instance);

        await service.UninstallManual(new PlatformAppInfo(new LocalAppInfo("Guide", index, "1.0.0")));

        Assert.False(Directory.Exists(guide));
        Assert.True(Directory.Exists(other));
        // Assert.Collection checks both the order and that exactly two messages arrived, each
        // tagged as a manual.
        Assert.Collection(messages,
            m => Assert.Equal(DownloadType.Manual, Assert.IsType<UninstallationStartedMessage>(m).Type),
            m => Assert.Equal(DownloadType.Manual, Assert.IsType<UninstallationEndedMessage>(m).Type));
    }
}
