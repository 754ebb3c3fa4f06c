/*
 * Warning notification stating how many days remain before an app's license expires. The day count
 * is computed once, at construction.
 */
using Evredor.Platform.Common.MessageValues.Base;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.Common.MessageValues;

public class LicenseSoonExpiresNotificationMessageValue : NotificationMessageValueBase, INotificationMessageValue
{
    public string Title => "License soon expires";

    public string Message { get; }

    public NotificationSeverity Severity => NotificationSeverity.Warning;

    public LicenseSoonExpiresNotificationMessageValue(string appName, DateTime licenseExpirationDateTime)
    {
        // TimeSpan.Days truncates toward zero, so 2.9 days left gives 2. A past expiry gives 0 or
        // a negative count.
        var licenseExpirationInDays = (licenseExpirationDateTime - DateTime.Now).Days;
        Message = $"License for {appName} expires in {licenseExpirationInDays} days.";
    }
}
