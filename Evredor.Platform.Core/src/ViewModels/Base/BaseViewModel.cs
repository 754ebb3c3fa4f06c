using CommunityToolkit.Mvvm.ComponentModel;

namespace Evredor.Platform.Core.ViewModels.Base;

/// <summary>
/// Base of the app's view models: the shared messenger and a busy flag.
/// </summary>
public partial class BaseViewModel : ObservableRecipient
{
    [ObservableProperty] private bool _isBusy;
}
