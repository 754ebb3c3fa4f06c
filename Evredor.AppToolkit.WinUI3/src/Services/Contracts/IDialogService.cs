/*
 * Contract for showing content dialogs: a general method exposing every button setting, plus two
 * shorthands. Initialize supplies the XamlRoot lookup that WinUI 3 content dialogs need before
 * they can appear.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Evredor.AppToolkit.WinUI3.Services.Contracts;

public interface IDialogService
{
    /// <summary>
    /// Only title and content are required. Primary and secondary buttons start disabled and no
    /// button is the default unless the caller enables or chooses them.
    /// </summary>
    Task<ContentDialogResult> DisplayDialogAsync(string title, object content, ICommand? closeButtonCommand = null,
        object? closeButtonCommandParameter = null, string? closeButtonText = null,
        ContentDialogButton defaultButton = ContentDialogButton.None,
        bool isPrimaryButtonEnabled = false, bool isSecondaryButtonEnabled = false, string? name = null,
        ICommand? primaryButtonCommand = null, object? primaryButtonCommandParameter = null,
        string? primaryButtonText = null, ICommand? secondaryButtonCommand = null,
        object? secondaryButtonCommandParameter = null, string? secondaryButtonText = null);

    /// <summary>
    /// A single close button, with nothing returned.
    /// </summary>
    Task DisplayInformationDialogAsync(string title, string content, string closeButtonText);

    Task<ContentDialogResult> DisplayTwoButtonDialogAsync(string title, string content,
        string primaryButtonText, string secondaryButtonText);

    /// <summary>
    /// Sets where dialogs are shown.
    /// </summary>
    void Initialize(Func<XamlRoot> xamlRootFunc);
}
