/*
 * A header control whose name, logo path, close command and maximum text width are dependency
 * properties, so a page can bind them in XAML. The code-behind only stores the values; the
 * control's markup reads them.
 */
using System.Windows.Input;

namespace Evredor.Platform.Core.Views.Shared;

/// <summary>
/// Logo, name and close button above a selected app, manual or device.
/// </summary>
public sealed partial class AppViewHeader : UserControl
{
    public AppViewHeader()
    {
        InitializeComponent();
    }

    public string AppName
    {
        get => (string)GetValue(AppNameProperty);
        set => SetValue(AppNameProperty, value);
    }

    public ICommand CloseCommand
    {
        get => (ICommand)GetValue(CloseCommandProperty);
        set => SetValue(CloseCommandProperty, value);
    }

    public string LogoPath
    {
        get => (string)GetValue(LogoPathProperty);
        set => SetValue(LogoPathProperty, value);
    }

    public double TextBlockMaxWidth
    {
        get => (double)GetValue(TextBlockMaxWidthProperty);
        set => SetValue(TextBlockMaxWidthProperty, value);
    }

    /// <summary>
    /// Each wrapper property goes through GetValue and SetValue; bindings set the dependency
    /// property directly, so logic added to a wrapper's setter would not run for bound values.
    /// </summary>
    public static readonly DependencyProperty AppNameProperty =
        DependencyProperty.Register(nameof(AppName), typeof(string), typeof(AppViewHeader), new PropertyMetadata(null));

    public static readonly DependencyProperty CloseCommandProperty =
        DependencyProperty.Register(nameof(CloseCommand), typeof(ICommand), typeof(AppViewHeader), new PropertyMetadata(null));

    public static readonly DependencyProperty LogoPathProperty =
        DependencyProperty.Register(nameof(LogoPath), typeof(string), typeof(AppViewHeader), new PropertyMetadata(null));

    /// <summary>
    /// Defaults to positive infinity, the MaxWidth value that places no limit.
    /// </summary>
    public static readonly DependencyProperty TextBlockMaxWidthProperty =
        DependencyProperty.Register(nameof(TextBlockMaxWidth), typeof(double), typeof(AppViewHeader), new PropertyMetadata(double.PositiveInfinity));
}
