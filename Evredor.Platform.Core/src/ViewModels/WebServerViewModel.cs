using CommunityToolkit.Mvvm.ComponentModel;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Evredor.Platform.Core.ViewModels.Base;

namespace Evredor.Platform.Core.ViewModels;

/// <summary>
/// The web server of a piece of equipment, at the address the page was opened with.
/// </summary>
public partial class WebServerViewModel : BaseViewModel, INavigationAware
{
    [ObservableProperty] private Uri? _source;

    public void OnNavigatedTo(object parameter)
    {
        if (parameter is string address && Uri.TryCreate(address, UriKind.Absolute, out var uri))
        {
            Source = uri;
        }
    }

    public void OnNavigatedFrom()
    {
    }
}
