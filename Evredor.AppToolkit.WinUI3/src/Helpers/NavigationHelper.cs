using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Evredor.AppToolkit.WinUI3.Helpers;

/// <summary>
/// Attaches to a NavigationViewItem the full type name of the view model it opens:
/// helpers:NavigationHelper.NavigateTo="Namespace.SomeViewModel".
/// </summary>
public class NavigationHelper
{
    public static readonly DependencyProperty NavigateToProperty =
        DependencyProperty.RegisterAttached("NavigateTo", typeof(string), typeof(NavigationHelper), new PropertyMetadata(null));

    public static string GetNavigateTo(NavigationViewItem item) => (string)item.GetValue(NavigateToProperty);

    public static void SetNavigateTo(NavigationViewItem item, string value) => item.SetValue(NavigateToProperty, value);
}
