namespace Evredor.AppToolkit.WinUI3.Services.Contracts;

/// <summary>
/// A view model that is told when its page is navigated to and from.
/// </summary>
public interface INavigationAware
{
    void OnNavigatedTo(object parameter);

    void OnNavigatedFrom();
}
