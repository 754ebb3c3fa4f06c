using System.Threading.Tasks;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Microsoft.UI.Xaml;
using WinUIEx;

namespace Evredor.AppToolkit.WinUI3.Services;

/// <summary>
/// Manages the main window activation and performs the startup routines.
/// </summary>
/// <remarks>
/// You can use this abstract class to perform routines such as Load Settings, Logs capture, services request, etc.
/// </remarks>
public abstract class BaseActivationService : IActivationService
{
    /// <summary>
    /// Gets the <see cref="IPageService"/>.
    /// </summary>
    protected readonly IPageService PageService;

    /// <summary>
    /// Initializes a new instance of the <see cref="BaseActivationService"/> class.
    /// </summary>
    protected BaseActivationService(IPageService pageService)
    {
        PageService = pageService;
    }

    /// <inheritdoc/>
    public virtual async Task ActivateAsync(WinUIEx.WindowEx mainWindow, UIElement mainWindowContent)
    {
        // Runs before content is set and the window is shown, so settings can be loaded before any
        // UI appears.
        await InitializeAsync(); // perform initialization

        // Content already on the window is kept, and mainWindowContent is then ignored.
        if (mainWindow.Content is null)
        {
            mainWindow.Content = mainWindowContent; // apply the content to the window
        }

        mainWindow.Activate(); // activate the window

        mainWindow.Maximize(); // begin in maximized state

        // Mappings exist only from here on, so any GetPageType call before this point throws.
        PageService.ConfigureMappings(); // configure all the app pages

        // Runs last, after mappings are registered, so startup work can navigate to pages.
        await StartupAsync(); // preform startup on the app

    }

    /// <summary>
    /// Runs before the main window is activated.
    /// </summary>
    protected abstract Task InitializeAsync();

    /// <summary>
    /// Runs after the main window is activated.
    /// </summary>
    protected abstract Task StartupAsync();
}
