/*
 * Fixed information-severity notification for a successful firmware upload. The base constructor
 * timestamps each instance when it is created.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class FirmwareUploadSuccessMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "Firmware Upload";

    public string Message => "The firmware upload was successful.";

    public NotificationSeverity Severity => NotificationSeverity.Information;
}
