/*
 * Messenger message carrying one notification value, which receivers read through the inherited
 * Value property.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using Evredor.Platform.Common.MessageValues.Contracts;

namespace Evredor.Platform.Common.Messages;

public class NotificationMessage(INotificationMessageValue value) : ValueChangedMessage<INotificationMessageValue>(value)
{
    
}
