/*
 * Shows WinUI content dialogs one at a time on a XamlRoot that is supplied later through
 * Initialize. DisplayDialogAsync maps its arguments onto a new ContentDialog and records it as the
 * active dialog while ShowAsync runs, then clears it afterwards. A call made while a dialog is
 * active returns None at once and shows nothing. The information and two-button helpers only
 * choose argument sets for it.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
namespace Evredor.AppToolkit.WinUI3.Services;

public class DialogService : IDialogService
{
    /// <summary>
    /// Non-null only while a dialog's ShowAsync is pending; it is read and written under _lock.
    /// </summary>
    private ContentDialog? _activeContentDialog;
    /// <summary>
    /// Set by Initialize and invoked for every new dialog, so the root is looked up each time a
    /// dialog is shown rather than captured once.
    /// </summary>
    private Func<XamlRoot>? _xamlRootFunc;
    private readonly object _lock = new object();
    
    public async Task<ContentDialogResult> DisplayDialogAsync(string title, object content, ICommand? closeButtonCommand = null,
        object? closeButtonCommandParameter = null, string? closeButtonText = null,
        ContentDialogButton defaultButton = ContentDialogButton.None,
        bool isPrimaryButtonEnabled = false, bool isSecondaryButtonEnabled = false, string? name = null,
        ICommand? primaryButtonCommand = null, object? primaryButtonCommandParameter = null,
        string? primaryButtonText = null, ICommand? secondaryButtonCommand = null,
        object? secondaryButtonCommandParameter = null, string? secondaryButtonText = null)
    {
        lock (_lock)
        {
            // A second request while a dialog is open is dropped, not queued, and the caller gets
            // None as if the dialog had been dismissed.
            if (_activeContentDialog is not null)
            {
                return ContentDialogResult.None;
            }
        }
        var contentDialog = new ContentDialog
        {
            Content = content, CloseButtonCommand = closeButtonCommand,
            CloseButtonCommandParameter = closeButtonCommandParameter,
            CloseButtonText = closeButtonText, DefaultButton = defaultButton,
            IsPrimaryButtonEnabled = isPrimaryButtonEnabled,
            IsSecondaryButtonEnabled = isSecondaryButtonEnabled, Name = name,
            PrimaryButtonCommand = primaryButtonCommand,
            PrimaryButtonCommandParameter = primaryButtonCommandParameter,
            PrimaryButtonText = primaryButtonText, SecondaryButtonCommand = secondaryButtonCommand,
            SecondaryButtonCommandParameter = secondaryButtonCommandParameter,
            SecondaryButtonText = secondaryButtonText, Title = title,
            XamlRoot = _xamlRootFunc?.Invoke()
        };

        // Without Initialize, or if the function returns null, the dialog can't be shown, so the
        // call fails before the dialog is recorded as active.
        if (contentDialog.XamlRoot is null)
        {
            throw new ArgumentException("XamlRoot was not initialized correctly");
        }

        lock (_lock)
        {
            _activeContentDialog = contentDialog;
        }
        try
        {
            return await _activeContentDialog.ShowAsync();
        }
        finally
        {
            lock (_lock)
            {
                // Clearing the active dialog after ShowAsync completes or throws is what lets the
                // next call show a dialog.
                _activeContentDialog = null;
            }
        }
    }

    public async Task DisplayInformationDialogAsync(string title, string content, string closeButtonText)
    {
        await DisplayDialogAsync(title, content, closeButtonText: closeButtonText);
    }

    public async Task<ContentDialogResult> DisplayTwoButtonDialogAsync(string title, string content,
        string primaryButtonText, string secondaryButtonText)
    {
        // Both buttons are enabled and Primary is marked as the default button; no close button
        // text is passed.
        return await DisplayDialogAsync(title, content, defaultButton: ContentDialogButton.Primary,
            isPrimaryButtonEnabled: true, isSecondaryButtonEnabled: true, primaryButtonText: primaryButtonText,
            secondaryButtonText: secondaryButtonText);
    }

    public void Initialize(Func<XamlRoot> xamlRootFunc)
    {
        _xamlRootFunc = xamlRootFunc;
    }
}
