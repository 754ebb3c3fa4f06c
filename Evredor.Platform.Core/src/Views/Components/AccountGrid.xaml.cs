/*
 * Page exposing a SettingsViewModel from App.GetService, assigned before InitializeComponent runs
 * so XAML bindings can reach it.
 */
using Evredor.Platform.Core.ViewModels;

namespace Evredor.Platform.Core.Views.Components;

public sealed partial class AccountGrid : Page
{
    public SettingsViewModel ViewModel { get; }
        = App.GetService<SettingsViewModel>();

    public AccountGrid()
    {
        InitializeComponent();
    }
}
