/*
 * Fixed information-severity notification for a successful firmware update. The base constructor
 * timestamps each instance when it is created.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class FirmwareUpdateSuccessMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "Firmware Update";

    public string Message => "The firmware update was successful.";

    public NotificationSeverity Severity => NotificationSeverity.Information;
}
