/*
 * Observable progress state for a download and install. Each setter goes through SetProperty,
 * which stores the value and raises PropertyChanged only when the new value differs from the old
 * one. Bound views therefore refresh only on real changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Evredor.Platform.Common.Models;

public class DownloadStatus : ObservableObject
{
    private bool _isDownloading;
    private bool _isInstalling;
    private int _megaBytesToDownload;
    private int _megaBytesDownloaded;
    private int _downloadPercentage;
    private int _downloadSpeed;

    public bool IsInstalling
    {
        get { return _isInstalling; }
        set { SetProperty(ref _isInstalling, value); }
    }

    public bool IsDownloading
    {
        get { return _isDownloading; }
        set { SetProperty(ref _isDownloading, value); }
    }

    public int MegaBytesToDownload
    {
        get { return _megaBytesToDownload; }
        set { SetProperty(ref _megaBytesToDownload, value); }
    }

    public int MegaBytesDownloaded
    {
        get { return _megaBytesDownloaded; }
        set { SetProperty(ref _megaBytesDownloaded, value); }
    }

    /// <summary>
    /// Set independently rather than derived from the megabyte counts, so callers keep the values
    /// consistent. For example, 30 of 120 MB means setting 25.
    /// </summary>
    public int DownloadPercentage
    {
        get { return _downloadPercentage; }
        set { SetProperty(ref _downloadPercentage, value); }
    }

    public int DownloadSpeed
    {
        get { return _downloadSpeed; }
        set { SetProperty(ref _downloadSpeed, value); }
    }
}
