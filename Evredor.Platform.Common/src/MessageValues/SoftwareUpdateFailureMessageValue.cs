/*
 * Fixed error-severity notification for a failed software update. The base constructor timestamps
 * each instance when it is created.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class SoftwareUpdateFailureMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "Software Update";

    public string Message => "The software update failed.";

    public NotificationSeverity Severity => NotificationSeverity.Error;
}
