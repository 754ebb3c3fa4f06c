/*
 * Gets the settings view model from the app's services before the page's XAML is initialised.
 */
using Evredor.Platform.Core.ViewModels;

namespace Evredor.Platform.Core.Views;

public sealed partial class SettingsPage : Page
{
    public SettingsViewModel ViewModel { get; }

    public SettingsPage()
    {
        ViewModel = App.GetService<SettingsViewModel>();
        InitializeComponent();
    }
}
