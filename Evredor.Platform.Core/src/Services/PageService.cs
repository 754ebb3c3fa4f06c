using Evredor.AppToolkit.WinUI3.Services;
using Evredor.Platform.Core.ViewModels;
using Evredor.Platform.Core.Views;

namespace Evredor.Platform.Core.Services;

/// <summary>
/// The page of each view model that the app navigates to.
/// </summary>
public class PageService : BasePageService
{
    public override void ConfigureMappings()
    {
        Map<LoginViewModel, LoginPage>();
        Map<OfflineWelcomeViewModel, OfflineWelcomePage>();
        Map<AppOverviewViewModel, AppOverviewPage>();
        Map<SoftwareCenterViewModel, SoftwareCenterPage>();
        Map<ManualsViewModel, ManualsPage>();
        Map<SettingsViewModel, SettingsPage>();
        Map<WebServerViewModel, WebServerPage>();
    }
}
