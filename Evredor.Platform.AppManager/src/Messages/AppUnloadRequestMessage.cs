/*
 * Message carrying one string value, passed straight to its base.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Evredor.Platform.AppManager.Messages;

public class AppUnloadRequestMessage(string value) : ValueChangedMessage<string>(value)
{
}
