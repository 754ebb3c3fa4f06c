/*
 * Fixed information-severity notification confirming a password change. The base constructor
 * timestamps each instance when it is created.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class PasswordChangeSuccessMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "Account update";

    public string Message => "Password was successfully changed.";

    public NotificationSeverity Severity => NotificationSeverity.Information;
}
