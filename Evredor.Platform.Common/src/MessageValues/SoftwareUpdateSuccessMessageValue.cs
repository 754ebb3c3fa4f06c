/*
 * Fixed information-severity notification. Its text reports that a software update was initiated,
 * not that it completed.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class SoftwareUpdateSuccessMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "Software Update";

    public string Message => "The software update initiated successfully.";

    public NotificationSeverity Severity => NotificationSeverity.Information;
}
