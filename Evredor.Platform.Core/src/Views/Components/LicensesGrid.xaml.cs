/*
 * Resolves the shared settings view model from the app's services and clears its selected product
 * license when the close handler runs.
 */
using Evredor.Platform.Core.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Evredor.Platform.Core.Views.Components;

public sealed partial class LicensesGrid : Page
{
    public LicensesGrid()
    {
        // Assigned before InitializeComponent, so the markup it loads can already reach the view
        // model.
        ViewModel = App.GetService<SettingsViewModel>();
        this.InitializeComponent();
    }

    public SettingsViewModel ViewModel { get; }

    private void CloseApplicationButtonClicked(object sender, RoutedEventArgs e)
    {
        ViewModel.SelectedProductLicense = null;
    }
}
