/*
 * Contract with separate asynchronous download operations for apps and for manuals.
 */
using Evredor.Platform.Common.Models;
using System.Threading.Tasks;

namespace Evredor.Platform.AppManager.Services.Contracts
{
    public interface IPlatformAppDownloader
    {
        Task Download(PlatformAppInfo appInfo);
        Task DownloadManual(PlatformAppInfo appInfo);
    }
}
