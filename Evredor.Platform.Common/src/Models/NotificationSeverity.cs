/*
 * Severity levels carried by every notification value.
 */
namespace Evredor.Platform.Common.Models;

public enum NotificationSeverity
{
    Information,
    Warning,
    Error
}
