/*
 * Contract for frame navigation keyed by view model. Callers pass a view model type or its key,
 * and may clear history or pass a parameter. They can also listen to Navigated.
 */
using System;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace Evredor.AppToolkit.WinUI3.Services.Contracts;

public interface INavigationService
{
    event NavigatedEventHandler? Navigated;

    bool CanGoBack { get; }

    Frame? Frame { get; set; }

    Frame? LeftFrame { get; set; }

    void ClearBackNavigationHistory();

    bool GoBack();

    /// <summary>
    /// Sets the view model that NavigateToSettings opens.
    /// </summary>
    void Initialize(Type settingsViewModelType);

    /// <summary>
    /// The key is the view model's full type name, as IPageService maps it.
    /// </summary>
    bool NavigateTo(string viewModelKey, bool clearNavigation = false, object? parameter = null);

    bool NavigateTo(Type viewModelType, bool clearNavigation = false, object? parameter = null);

    bool NavigateToSettings();
}
