/*
 * Contract that asynchronously lists the PlatformAppInfo entries available for one DownloadType.
 */
using Evredor.Platform.Common.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Evredor.Platform.AppManager.Services.Contracts
{
    public interface IPlatformAppDiscoverService
    {
        Task<List<PlatformAppInfo>> GetPlatformInfoAsync(DownloadType type);
    }
}
