/*
 * Contract with separate asynchronous uninstall operations for apps and for manuals.
 */
using Evredor.Platform.Common.Models;
using System.Threading.Tasks;

namespace Evredor.Platform.AppManager.Services.Contracts
{
    public interface IPlatformAppUninstallService
    {
        Task UninstallApp(PlatformAppInfo app);
        Task UninstallManual(PlatformAppInfo manual);
    }
}
