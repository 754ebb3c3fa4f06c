// Stand-in for the Downloader package (DownloadService and its events), which no registry here
// serves. Only the members the platform calls; it downloads for real with HttpClient.
using System.ComponentModel;

namespace Downloader;

public enum DownloadStatus
{
    None,
    Running,
    Completed,
    Failed
}

public class DownloadConfiguration
{
    public int ChunkCount { get; set; } = 1;
}

public class DownloadStartedEventArgs(string fileName, long totalBytesToReceive) : EventArgs
{
    public string FileName { get; } = fileName;
    public long TotalBytesToReceive { get; } = totalBytesToReceive;
}

public class DownloadProgressChangedEventArgs(long receivedBytesSize, long totalBytesToReceive, double bytesPerSecondSpeed) : EventArgs
{
    public long ReceivedBytesSize { get; } = receivedBytesSize;
    public long TotalBytesToReceive { get; } = totalBytesToReceive;
    public double BytesPerSecondSpeed { get; } = bytesPerSecondSpeed;
    public double ProgressPercentage => TotalBytesToReceive > 0 ? 100.0 * ReceivedBytesSize / TotalBytesToReceive : 0;
}

public interface IDownloadService
{
    DownloadStatus Status { get; }
    event EventHandler<DownloadStartedEventArgs>? DownloadStarted;
    event EventHandler<DownloadProgressChangedEventArgs>? DownloadProgressChanged;
    event EventHandler<AsyncCompletedEventArgs>? DownloadFileCompleted;
    Task DownloadFileTaskAsync(string address, DirectoryInfo folder, CancellationToken cancellationToken = default);
}

public class DownloadService(DownloadConfiguration configuration) : IDownloadService
{
    private static readonly HttpClient HttpClient = new();

    /// <summary>
    /// ChunkCount is stored but never read here: the file always arrives over one connection in 80
    /// KB reads, where the Downloader package splits a download into that many parallel ranges.
    /// </summary>
    public DownloadConfiguration Configuration { get; } = configuration;
    public DownloadStatus Status { get; private set; } = DownloadStatus.None;
    public event EventHandler<DownloadStartedEventArgs>? DownloadStarted;
    public event EventHandler<DownloadProgressChangedEventArgs>? DownloadProgressChanged;
    public event EventHandler<AsyncCompletedEventArgs>? DownloadFileCompleted;

    /// <summary>
    /// Saves the file under the address's file name (query left out) in the given folder.
    /// </summary>
    public async Task DownloadFileTaskAsync(string address, DirectoryInfo folder, CancellationToken cancellationToken = default)
    {
        Status = DownloadStatus.Running;
        Exception? error = null;
        try
        {
            folder.Create();
            var filePath = Path.Combine(folder.FullName, Path.GetFileName(new Uri(address).LocalPath));
            using var response = await HttpClient.GetAsync(address, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
            response.EnsureSuccessStatusCode();
            var total = response.Content.Headers.ContentLength ?? -1;
            DownloadStarted?.Invoke(this, new DownloadStartedEventArgs(filePath, total));

            await using var source = await response.Content.ReadAsStreamAsync(cancellationToken);
            await using var target = File.Create(filePath);
            var buffer = new byte[81920];
            var started = DateTime.UtcNow;
            long received = 0;
            int read;
            while ((read = await source.ReadAsync(buffer, cancellationToken)) > 0)
            {
                await target.WriteAsync(buffer.AsMemory(0, read), cancellationToken);
                received += read;
                var seconds = Math.Max((DateTime.UtcNow - started).TotalSeconds, 0.001);
                DownloadProgressChanged?.Invoke(this, new DownloadProgressChangedEventArgs(received, total, received / seconds));
            }
            Status = DownloadStatus.Completed;
        }
        catch (Exception ex)
        {
            error = ex;
            Status = DownloadStatus.Failed;
        }

        DownloadFileCompleted?.Invoke(this, new AsyncCompletedEventArgs(error, cancellationToken.IsCancellationRequested, null));
    }
}
