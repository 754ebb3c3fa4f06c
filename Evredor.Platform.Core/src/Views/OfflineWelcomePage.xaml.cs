/*
 * Gets its view model from the app's services before InitializeComponent, so bindings find
 * ViewModel set.
 */
using Evredor.Platform.Core.ViewModels;

namespace Evredor.Platform.Core.Views;

public sealed partial class OfflineWelcomePage : Page
{
    public OfflineWelcomeViewModel ViewModel { get; }

    public OfflineWelcomePage()
    {
        ViewModel = App.GetService<OfflineWelcomeViewModel>();
        InitializeComponent();
    }
}
