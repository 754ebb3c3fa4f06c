/*
 * Immutable snapshot of a download's progress, set once through the constructor: amount
 * downloaded, percentage complete and speed, all as whole numbers.
 */
namespace Evredor.Platform.AppManager.MessageValues;

public class AppDownloadStatus
{
    public AppDownloadStatus(int downloadedMegaBytes, int downloadedPercentage, int downloadSpeedMegaBytes)
    {
        DownloadedMegaBytes = downloadedMegaBytes;
        DownloadedPercentage = downloadedPercentage;
        DownloadSpeedMegaBytes = downloadSpeedMegaBytes;
    }

    public int DownloadedMegaBytes { get; }

    public int DownloadedPercentage { get; }

    public int DownloadSpeedMegaBytes { get; }
}
