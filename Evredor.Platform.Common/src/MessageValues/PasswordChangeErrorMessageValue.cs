/*
 * Fixed error-severity notification shown when a password change fails. It suggests checking
 * connectivity and retrying.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class PasswordChangeErrorMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "Account update";

    /// <summary>
    /// The embedded \n starts a second line, which begins with a space.
    /// </summary>
    public string Message =>
        "An error occurred while changing password. \n Ensure you have a valid internet connection and try again later.";

    public NotificationSeverity Severity => NotificationSeverity.Error;
}
