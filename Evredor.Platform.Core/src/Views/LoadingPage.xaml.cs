/*
 * Page with no logic of its own beyond loading its markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Evredor.Platform.Core.Views;

public sealed partial class LoadingPage : Page
{
    public LoadingPage()
    {
        InitializeComponent();
    }
}
