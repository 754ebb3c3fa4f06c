/*
 * Contract that attaches a NavigationView, detaches its handlers and finds the item for a page
 * type.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml.Controls;

namespace Evredor.AppToolkit.WinUI3.Services.Contracts;

public interface INavigationViewService
{
    IList<object>? MenuItems { get; }

    object? SettingsItem { get; }

    NavigationViewItem? GetSelectedItem(Type pageType);

    void Initialize(NavigationView navigationView);

    void UnregisterEvents();
}
