/*
 * Describes a user-facing notification: its title, message text, severity level and creation time.
 */
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues.Contracts;

public interface INotificationMessageValue
{
    string Title { get; }
    string Message { get; }
    NotificationSeverity Severity { get; }
    DateTime CreatedAt { get; }
}
