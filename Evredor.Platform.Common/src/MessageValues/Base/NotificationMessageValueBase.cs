/*
 * Stamps each notification value with the local time it was constructed.
 */
namespace Evredor.Platform.Common.MessageValues.Base;

public class NotificationMessageValueBase
{
    public DateTime CreatedAt { get; }

    public NotificationMessageValueBase()
    {
        // Local time rather than UTC, fixed once per instance.
        CreatedAt = DateTime.Now;
    }
}
