/*
 * Declares an async check for whether this is the first start, plus two commands for accepting or
 * declining the EULA.
 */
namespace Evredor.Platform.Core.Services.Contracts {
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    
    public interface IFirstStartUpService
    {
        System.Threading.Tasks.Task<bool> CheckFirstTimeStartUpAsync();
        System.Windows.Input.ICommand DeclineEulaCommand { get; }
        System.Windows.Input.ICommand AcceptEulaCommand { get; }
    }
}
