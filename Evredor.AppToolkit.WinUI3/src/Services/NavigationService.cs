/*
 * Drives page navigation on a WinUI Frame by view model key, and resolves keys to page types
 * through the page service. Assigning Frame moves the Navigated handler to the new frame.
 * NavigateTo stores the clear-history flag in Frame.Tag, and the handler reads it to clear the
 * back stack and then calls OnNavigatedTo on the new view model. The old view model gets
 * OnNavigatedFrom after a successful NavigateTo or GoBack.
 */
using System;
using Evredor.AppToolkit.WinUI3.Extensions;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace Evredor.AppToolkit.WinUI3.Services;

public class NavigationService : INavigationService
{
    private readonly ILogger<NavigationService> _logger;
    private readonly IPageService _pageService;
    private Frame? _frame;
    /// <summary>
    /// Parameter of the page shown now; NavigateTo compares against it to decide whether a request
    /// for the same page is a repeat.
    /// </summary>
    private object? _lastParameterUsed;
    private Type? _settingsViewModelType;

    public NavigationService(ILogger<NavigationService> logger, IPageService pageService)
    {
        _logger = logger;
        _pageService = pageService;
    }

    public bool CanGoBack => Frame is not null && Frame.CanGoBack;

    public Frame? Frame
    {
        get => _frame;
        set
        {
            // The handler is detached from the old frame first, so a frame that has been replaced
            // no longer raises OnNavigated into this service.
            UnregisterFrameEvents();
            _frame = value;
            RegisterFrameEvents();
        }
    }

    public Frame? LeftFrame { get; set; }
    public event NavigatedEventHandler? Navigated;

    public void ClearBackNavigationHistory()
    {
        Frame?.BackStack.Clear();
    }

    public bool GoBack()
    {
        if (!CanGoBack)
        {
            _logger.LogDebug("Tried to go back, but going back is currently not possible.");
            return false;
        }

        // The view model is read before GoBack, because afterwards the frame shows the previous
        // page, whose parameter becomes the last one used.
        var originalDataContext = Frame?.GetPageViewModel();
        _lastParameterUsed = Frame?.BackStack.LastOrDefault()?.Parameter;
        Frame?.GoBack();

        if (originalDataContext is INavigationAware originalNavigationAware)
        {
            _logger.LogDebug("Old view model implements INavigationAware. Calling OnNavigatedFrom.");
            originalNavigationAware.OnNavigatedFrom();
        }

        _logger.LogDebug("Going back was successful.");
        return true;
    }
    
    public void Initialize(Type settingsViewModelType)
    {
        _settingsViewModelType = settingsViewModelType;
    }

    public bool NavigateTo(string viewModelKey, bool clearNavigation = false, object? parameter = null)
    {
        if (Frame is null || string.IsNullOrEmpty(viewModelKey))
        {
            _logger.LogDebug(Frame is null
                ? "Failed to navigate. Frame was null."
                : "Failed to navigate. viewModelKey was null or empty.");
            return false;
        }

        var pageType = _pageService.GetPageType(viewModelKey);
        // The same page type counts as a repeat unless a non-null parameter differs from the last
        // one. With the page open under parameter 5, a call with parameter 5 or with no parameter
        // returns false, while parameter 6 navigates again.
        if (Frame.Content?.GetType() == pageType)
        {
            if (parameter == null || parameter.Equals(_lastParameterUsed))
            {
                _logger.LogDebug("Navigation was aborted. The page to navigate to is already active.");
                return false;
            }
        }
        
        // Any page in the secondary frame is removed on each navigation attempt that gets this
        // far, even if Navigate later fails.
        if(LeftFrame?.Content != null) LeftFrame.Content = null;
        // OnNavigated reads this flag back to decide whether the back stack is cleared.
        Frame.Tag = clearNavigation;
        // Captured before Navigate, because afterwards GetPageViewModel returns the new page's
        // view model.
        var originalDataContext = Frame.GetPageViewModel();
        try
        {
            if (!Frame.Navigate(pageType, parameter))
            {
                _logger.LogDebug("Navigation on Frame was not successful. " +
                                 $"{nameof(pageType)}: {pageType}, {nameof(parameter)}: {parameter}");
                return false;
            }

            _lastParameterUsed = parameter;
            if (originalDataContext is INavigationAware originalNavigationAware)
            {
                _logger.LogDebug("Old view model implements INavigationAware. Calling OnNavigatedFrom.");
                originalNavigationAware.OnNavigatedFrom();
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"{nameof(viewModelKey)}: {viewModelKey}, {nameof(clearNavigation)}: {clearNavigation}, {nameof(parameter)}: {parameter}");
            return false;
        }
        _logger.LogDebug($"Successfully navigated to: {nameof(viewModelKey)}: {viewModelKey}, {nameof(clearNavigation)}: {clearNavigation}, {nameof(parameter)}: {parameter}");

        return true;
    }

    public bool NavigateTo(Type viewModelType, bool clearNavigation = false, object? parameter = null)
    {
        // A null type gives a null key, which the string overload rejects with false.
        return NavigateTo(viewModelType?.FullName, clearNavigation, parameter);
    }

    public bool NavigateToSettings()
    {
        if (_settingsViewModelType == null)
        {
            _logger.LogDebug("_settingsViewModelType was null. Aborting navigation to " +
                             "settings page. Initialize was likely not called prior to this method call.");
            // Unlike the NavigateTo overloads, which return false, this throws when Initialize has
            // not set a settings type. Settings navigation always clears the back history.
            throw new NullReferenceException("_settingsViewModelType. Did you remember to call Initialize?");
        }
        return NavigateTo(_settingsViewModelType, true);
    }

    private void OnNavigated(object sender, NavigationEventArgs e)
    {
        if (sender is not Frame frame) return;

        // Tag holds the clearNavigation flag set by NavigateTo; clearing here removes the page
        // just left as well as older entries.
        if ((bool)frame.Tag)
        {
            _logger.LogDebug("Cleared back stack.");
            frame.BackStack.Clear();
        }
        
        if (frame.GetPageViewModel() is INavigationAware navigationAware)
        {
            _logger.LogDebug("New view model implements INavigationAware. Calling OnNavigatedTo.");
            navigationAware.OnNavigatedTo(e.Parameter);
        }

        Navigated?.Invoke(sender, e);
    }

    private void RegisterFrameEvents()
    {
        if (Frame != null)
        {
            _logger.LogDebug("Registered frame events.");
            Frame.Navigated += OnNavigated;
        }
    }

    private void UnregisterFrameEvents()
    {
        if (Frame != null)
        {
            _logger.LogDebug("Unregistered frame events.");
            Frame.Navigated -= OnNavigated;
        }
    }
}
