/*
 * Small immutable message classes; three of them carry the DownloadType fixed at construction, so
 * a receiver can tell what kind of item an install or uninstall concerns.
 */
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.AppManager.Messages
{
    /// <summary>
    /// Holds no data; its type alone is the signal.
    /// </summary>
    public class PlatformUpdateAvailableMessage
    {
    }

    public class UninstallationStartedMessage
    {
        public DownloadType Type { get; }
        public UninstallationStartedMessage(DownloadType type)
        {
            Type = type;
        }
    }
    public class UninstallationEndedMessage
    {
        public DownloadType Type { get; }
        public UninstallationEndedMessage(DownloadType type)
        {
            Type = type;
        }
    }

    public class InstallationStartedMessage
    {
        public DownloadType Type { get; }
        public InstallationStartedMessage(DownloadType type)
        {
            Type = type;
        }
    }
}
