/*
 * Holds the state of the frame around the pages: whether going back is possible, which menu item
 * is selected, whether the user is logged in, whether a platform update exists, and the
 * notifications. The navigation service's Navigated event and four messenger registrations keep it
 * current; one registration opens the web server page, passing the message's value as the
 * navigation parameter. The update check starts from the constructor without being awaited, and
 * its failures are logged as warnings.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Authentication.Messages;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Common.Messages;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Core.ViewModels.Base;
using Evredor.Platform.Core.Views;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Navigation;

namespace Evredor.Platform.Core.ViewModels;

/// <summary>
/// The frame around every page: navigation, notifications, the web server of equipment and the
/// platform's own update.
/// </summary>
public partial class ShellViewModel : BaseViewModel
{
    private readonly IPlatformUpdateService _platformUpdateService;
    private readonly ILogger<ShellViewModel> _logger;

    [ObservableProperty] private bool _isBackEnabled;
    [ObservableProperty] private bool _isLoggedIn;
    [ObservableProperty] private bool _isPlatformUpdateAvailable;
    [ObservableProperty] private object? _selected;
    [ObservableProperty] private INotificationMessageValue? _latestNotification;
    [ObservableProperty] private ObservableCollection<INotificationMessageValue> _notifications = new();

    public ShellViewModel(INavigationService navigationService, INavigationViewService navigationViewService,
        IPlatformUpdateService platformUpdateService, IAccountService accountService, IMessenger messenger,
        ILogger<ShellViewModel> logger)
    {
        NavigationService = navigationService;
        NavigationViewService = navigationViewService;
        _platformUpdateService = platformUpdateService;
        _logger = logger;
        // Taken once here; afterwards LoginStatusChangedMessage keeps it current.
        IsLoggedIn = accountService.IsLoggedIn;
        NavigationService.Navigated += OnNavigated;

        messenger.Register<ShellViewModel, NotificationMessage>(this, static (r, m) => r.AddNotification(m.Value));
        messenger.Register<ShellViewModel, LoginStatusChangedMessage>(this, static (r, m) => r.IsLoggedIn = m.Value);
        // The message's content is not read; receiving it shows the update option, and nothing in
        // this class sets the flag back to false.
        messenger.Register<ShellViewModel, PlatformUpdateAvailableMessage>(this, static (r, _) => r.IsPlatformUpdateAvailable = true);
        messenger.Register<ShellViewModel, NavigateToWebServerMessage>(this,
            static (r, m) => r.NavigationService.NavigateTo(typeof(WebServerViewModel), parameter: m.Value));

        _ = CheckPlatformUpdateAsync();
    }

    public INavigationService NavigationService { get; }

    public INavigationViewService NavigationViewService { get; }

    /// <summary>
    /// Taken from the update service, so whether the update can run and what it does are decided
    /// there.
    /// </summary>
    public ICommand UpdateCommand => _platformUpdateService.UpdateCommand;

    private async Task CheckPlatformUpdateAsync()
    {
        try
        {
            await _platformUpdateService.CheckUpdateAsync();
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Failed to check for a platform update.");
        }
    }

    /// <summary>
    /// A new collection each time, so the banner's converters see the change.
    /// </summary>
    private void AddNotification(INotificationMessageValue notification)
    {
        // Prepend puts the newest first: with [B, A], a new C gives [C, B, A]. The list keeps
        // every notification until ClearNotifications.
        Notifications = new ObservableCollection<INotificationMessageValue>(Notifications.Prepend(notification));
        LatestNotification = notification;
    }

    [RelayCommand]
    private void ClearNotifications()
    {
        Notifications = new ObservableCollection<INotificationMessageValue>();
        LatestNotification = null;
    }

    private void OnNavigated(object sender, NavigationEventArgs e)
    {
        IsBackEnabled = NavigationService.CanGoBack;
        // The settings page has its own menu item apart from the others, so it is matched by page
        // type; any other page is looked up by its type through the navigation view service.
        Selected = e.SourcePageType == typeof(SettingsPage)
            ? NavigationViewService.SettingsItem
            : NavigationViewService.GetSelectedItem(e.SourcePageType);
    }
}
