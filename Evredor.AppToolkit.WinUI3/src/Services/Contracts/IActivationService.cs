using System.Threading.Tasks;
using Microsoft.UI.Xaml;

namespace Evredor.AppToolkit.WinUI3.Services.Contracts;

public interface IActivationService
{
    /// <summary>
    /// Initializes the app, shows the main window with the given content and runs the startup.
    /// </summary>
    Task ActivateAsync(WinUIEx.WindowEx mainWindow, UIElement mainWindowContent);
}
