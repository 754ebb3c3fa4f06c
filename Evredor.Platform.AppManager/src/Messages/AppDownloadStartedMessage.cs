/*
 * Message carrying a single integer value through the toolkit's value-changed message base.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Evredor.Platform.AppManager.Messages;

public class AppDownloadStartedMessage : ValueChangedMessage<int>
{
    public AppDownloadStartedMessage(int value)
        : base(value)
    {
    }
}
