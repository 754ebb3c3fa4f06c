/*
 * Message that wraps one AppDownloadStatus progress snapshot as its value, for sending through the
 * toolkit messenger.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using Evredor.Platform.AppManager.MessageValues;

namespace Evredor.Platform.AppManager.Messages;

public class AppDownloadStatusMessage : ValueChangedMessage<AppDownloadStatus>
{
    public AppDownloadStatusMessage(AppDownloadStatus value)
        : base(value)
    {
    }
}
