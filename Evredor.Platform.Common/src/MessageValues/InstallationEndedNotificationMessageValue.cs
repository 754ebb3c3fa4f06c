/*
 * Information notification whose text names the installed app. The text is composed once, in the
 * constructor.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class InstallationEndedNotificationMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "Installation finished";

    public string Message { get; }

    public NotificationSeverity Severity => NotificationSeverity.Information;

    public InstallationEndedNotificationMessageValue(string appName)
    {
        // For example, "Viewer" gives "Installation of Viewer successfully finished."; a null
        // appName concatenates as empty, leaving a double space.
        Message = "Installation of " + appName + " successfully finished.";
    }
}
