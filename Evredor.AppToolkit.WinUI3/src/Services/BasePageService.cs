/*
 * Keeps a one-to-one registry from view model full type names to page types. Subclasses fill it by
 * calling Map inside their ConfigureMappings override, and GetPageType reads it. A view model and
 * a page type can each be registered only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Microsoft.UI.Xaml.Controls;

namespace Evredor.AppToolkit.WinUI3.Services;

/// <summary>
/// Maps <see cref="ObservableObject"/> to <see cref="Page"/>.
/// Move view/viewmodel mappings here if you don't like
/// the default <see cref="PageService"/> setup.
/// </summary>
public abstract class BasePageService : IPageService
{
    /// <summary>
    /// Keyed by the view model's FullName, so callers of GetPageType must pass that same full type
    /// name.
    /// </summary>
    private readonly Dictionary<string, Type> _pages = [];
    private readonly object _lock = new();

    /// <inheritdoc/>
    public abstract void ConfigureMappings();

    /// <inheritdoc/>
    public Type GetPageType(string viewModelKey)
    {
        Type? pageType;
        lock (_lock)
        {
            // An unknown key throws instead of returning null, so every lookup needs a prior Map
            // for that view model.
            if (!_pages.TryGetValue(viewModelKey, out pageType))
            {
                throw new ArgumentException($"Page not found: {viewModelKey}. " +
                    $"Did you remember to call {nameof(Map)}?");
            }
        }

        return pageType;
    }

    /// <summary>
    /// Maps a <see cref="ObservableObject"/> type and a <see cref="Page"/> together.
    /// </summary>
    protected void Map<TViewModel, TView>()
        where TViewModel : ObservableObject
    {
        // The duplicate checks and the Add run under one lock, so two concurrent Map calls cannot
        // both pass the checks for the same key.
        lock (_lock)
        {
            string? key = typeof(TViewModel).FullName;
            if (key is null)
            {
                return;
            }

            if (_pages.ContainsKey(key))
            {
                throw new ArgumentException($"The key {key} is already configured in BasePageService");
            }

            Type pageType = typeof(TView);

            // This linear scan over the values binds each page type to a single view model.
            if (_pages.Any(p => p.Value == pageType))
            {
                throw new ArgumentException($"This type is already configured with key {_pages.First(p => p.Value == pageType).Key}");
            }

            _pages.Add(key, pageType);
        }
    }
}
