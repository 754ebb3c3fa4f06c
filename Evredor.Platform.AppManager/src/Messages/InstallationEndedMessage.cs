/*
 * Message holding a DownloadType, fixed at construction and exposed read-only as Type.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.AppManager.Messages;

public class InstallationEndedMessage(DownloadType type)
{
    public DownloadType Type { get; } = type;
}
