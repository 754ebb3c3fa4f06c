/*
 * Contract that exposes both the available and the installed lists of apps and manuals, refreshes
 * them by DownloadType, and loads or unloads individual apps.
 */
using Evredor.AppToolkit.Platform.Contracts;
using Evredor.Platform.Common.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Evredor.Platform.AppManager.Services.Contracts
{
    public interface IPlatformAppManager
    {
        List<PlatformAppInfo> PlatformAppsInfo { get; }
        List<PlatformAppInfo> InstalledPlatformAppsInfo { get; }
        List<PlatformAppInfo> PlatformManualsInfo { get; }
        List<PlatformAppInfo> InstalledPlatformManualsInfo { get; }
        Task<List<PlatformAppInfo>> GetPlatformAppsInfoAsync();
        Task<List<PlatformAppInfo>> GetPlatformManualsInfoAsync();

        
        Task UpdateInfoAsync(DownloadType type);

        /// <summary>
        /// Returns a nullable app, so callers must handle the case where none is loaded.
        /// </summary>
        IPlatformApp? Load(PlatformAppInfo platformAppInfo);
        /// <summary>
        /// Unloads by string id and reports the outcome as a bool.
        /// </summary>
        bool Unload(string id);
     
    }
}
