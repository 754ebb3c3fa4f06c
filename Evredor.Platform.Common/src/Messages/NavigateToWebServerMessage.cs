/*
 * Messenger message wrapping a single string, which receivers read through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Evredor.Platform.Common.Messages;

public class NavigateToWebServerMessage(string value) : ValueChangedMessage<string>(value)
{
}
