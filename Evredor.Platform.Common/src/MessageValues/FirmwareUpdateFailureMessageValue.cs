/*
 * Fixed error-severity notification for a failed firmware update. Its creation time comes from the
 * base constructor, so each instance is timestamped when it is built.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class FirmwareUpdateFailureMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "Firmware Update";

    public string Message => "The firmware update failed.";

    public NotificationSeverity Severity => NotificationSeverity.Error;
}
