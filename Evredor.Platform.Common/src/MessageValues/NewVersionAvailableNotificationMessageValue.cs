/*
 * Information notification announcing that an app version is available. Both the app name and the
 * version are built into the text at construction.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class NewVersionAvailableNotificationMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "New update";

    public string Message { get; }

    public NotificationSeverity Severity => NotificationSeverity.Information;

    public NewVersionAvailableNotificationMessageValue(string appName, string version)
    {
        // For example, "Viewer" and "2.1" give "Viewer version 2.1 is available!".
        Message = appName + " version " + version + " is available!";
    }
}
