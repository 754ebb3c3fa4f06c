/*
 * Code-behind for a settings control that gets its SettingsViewModel from App.GetService and
 * closes the delete button's flyout when asked.
 */
using Evredor.Platform.Core.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Evredor.Platform.Core.Views.Components;

public sealed partial class MapSettingsGrid
{
    public SettingsViewModel ViewModel { get; }

    public MapSettingsGrid()
    {
        ViewModel = App.GetService<SettingsViewModel>();
        InitializeComponent();
    }

    private void HideFlyoutClick(object sender, RoutedEventArgs e)
    {
        // Does nothing when DeleteButton has no flyout or one that is not a Flyout.
        if (DeleteButton.Flyout is Flyout flyout)
            flyout.Hide();
    }
}
