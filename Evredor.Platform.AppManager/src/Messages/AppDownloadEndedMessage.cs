/*
 * Message with no payload; its type alone carries the signal.
 */
namespace Evredor.Platform.AppManager.Messages;

public class AppDownloadEndedMessage
{
    public AppDownloadEndedMessage()
    {
    }
}
