/*
 * Contract pairing an update command for binding with an asynchronous update check.
 */
using System.Threading.Tasks;
using System.Windows.Input;

namespace Evredor.Platform.AppManager.Services.Contracts
{
    public interface IPlatformUpdateService
    {
        ICommand UpdateCommand { get; }
        Task CheckUpdateAsync();
    }
}
