/*
 * Connects a NavigationView to the navigation service. Menu items carry a page key in the
 * NavigationHelper.NavigateTo attached property. Invoking one navigates to that key with history
 * cleared, the settings item opens the settings page, and the back button calls GoBack.
 * GetSelectedItem searches the menu tree for the item whose key resolves to a given page type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evredor.AppToolkit.WinUI3.Helpers;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
namespace Evredor.AppToolkit.WinUI3.Services;

public class NavigationViewService : INavigationViewService
{
    private readonly INavigationService _navigationService;
    private NavigationView? _navigationView;
    private readonly IPageService _pageService;
    
    public NavigationViewService(INavigationService navigationService, IPageService pageService)
    {
        _navigationService = navigationService;
        _pageService = pageService;
    }

    public IList<object>? MenuItems => _navigationView?.MenuItems;
    public object? SettingsItem => _navigationView?.SettingsItem;
    
    public NavigationViewItem? GetSelectedItem(Type pageType)
    {
        return _navigationView is null ? null : GetSelectedItem(_navigationView.MenuItems, pageType);
    }
    
    public void Initialize(NavigationView navigationView)
    {
        _navigationView = navigationView;
        // UnregisterEvents removes these handlers only from the view set here; each further
        // Initialize call adds them again.
        _navigationView.BackRequested += OnBackRequested;
        _navigationView.ItemInvoked += OnItemInvoked;
    }

    public void UnregisterEvents()
    {
        if (_navigationView != null)
        {
            _navigationView.BackRequested -= OnBackRequested;
            _navigationView.ItemInvoked -= OnItemInvoked;
        }
    }

    private NavigationViewItem? GetSelectedItem(IEnumerable<object> menuItems, Type pageType)
    {
        // Depth-first search that tests each item before its children, so a matching parent wins
        // over matching children and the first match in menu order is returned.
        foreach (var item in menuItems.OfType<NavigationViewItem>())
        {
            if (IsMenuItemForPageType(item, pageType))
            {
                return item;
            }

            var recursiveResult = GetSelectedItem(item.MenuItems, pageType);
            if (recursiveResult is not null)
            {
                return recursiveResult;
            }
        }
        return null;
    }
    
    private bool IsMenuItemForPageType(DependencyObject menuItem, Type sourcePageType)
    {
        // Items without a string key never match; only items that have a key are resolved through
        // the page service.
        var pageKey = menuItem.GetValue(NavigationHelper.NavigateToProperty) as string;
        return pageKey is not null && _pageService.GetPageType(pageKey) == sourcePageType;
    }
    
    private void OnBackRequested(NavigationView sender, NavigationViewBackRequestedEventArgs args)
    {
        _navigationService.GoBack();
    }

    private void OnItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
    {
        if (args.IsSettingsInvoked)
        {
            _navigationService.NavigateToSettings();
            return;
        }
        
        // Invoked containers of other types are ignored.
        if(args.InvokedItemContainer is not NavigationViewItem navigationViewItem) return;

        if ((navigationViewItem.GetValue(NavigationHelper.NavigateToProperty) as string) is { } pageKey)
        {
            _navigationService.NavigateTo(pageKey, true);
        }
    }
}
