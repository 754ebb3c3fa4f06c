/*
 * Gets the web server view model from the app's services before the page's XAML is initialised.
 */
using Evredor.Platform.Core.ViewModels;

namespace Evredor.Platform.Core.Views;

public sealed partial class WebServerPage : Page
{
    public WebServerViewModel ViewModel { get; }

    public WebServerPage()
    {
        ViewModel = App.GetService<WebServerViewModel>();
        InitializeComponent();
    }
}
