/*
 * Combines the local install record and the cloud record of one app into a bindable object.
 * Constructors accept either side, both sides or only an id. IsInstalled and IsLicenseValid are
 * computed on each read. Only IsInitialized and the nested DownloadStatus raise change
 * notifications, so setting other properties does not refresh bound views.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Evredor.Platform.Common.Models;

public class PlatformAppInfo : ObservableObject
{
    public DownloadStatus DownloadStatus { get; set; } = new DownloadStatus();

    private bool _isInitialized;

    public PlatformAppInfo(string appUniqueId)
    {
        AppUniqueId = appUniqueId;
    }

    public PlatformAppInfo(LocalAppInfo localAppInfo)
    {
        AppUniqueId = localAppInfo.UniqueId;
        LocalAppInfo = localAppInfo;
    }

    public PlatformAppInfo(CloudAppInfo cloudAppInfo)
    {
        AppUniqueId = cloudAppInfo.UniqueId;
        Name = cloudAppInfo.Name;
        CloudAppInfo = cloudAppInfo;
    }

    /// <summary>
    /// Throws ArgumentException when the ids differ. Name comes from the cloud side because
    /// LocalAppInfo carries none.
    /// </summary>
    public PlatformAppInfo(LocalAppInfo localAppInfo, CloudAppInfo cloudAppInfo)
    {
        if (localAppInfo.UniqueId != cloudAppInfo.UniqueId)
            throw new ArgumentException("The local app does not have same ID as the cloud ID!");

        AppUniqueId = localAppInfo.UniqueId;
        Name = cloudAppInfo.Name;
        LocalAppInfo = localAppInfo;
        CloudAppInfo = cloudAppInfo;
    }

    public bool IsInstalled => LocalAppInfo != null;

    public string AppUniqueId { get; }

    public string Name { get; set; }

    public LocalAppInfo LocalAppInfo { get; set; }

    public CloudAppInfo CloudAppInfo { get; set; }

    public bool? IsUpToDate { get; set; }

    public string LogoPath { get; set; }

    public string Description { get; set; }

    public ProductLicense ProductLicense { get; set; }

    public bool IsLicenseValid
    {
        get
        {
            if (LocalAppInfo != null)
            {
                var InstalledVersion = new Version(LocalAppInfo.Version);
            }

            // A missing ProductLicense counts as invalid; otherwise only the product's expiration
            // decides validity.
            return ProductLicense?.IsLicenseValid() ?? false;
        }
    }

    public bool IsInitialized
    {
        get { return _isInitialized; }
        set { SetProperty(ref _isInitialized, value); }
    }
}
