/*
 * Login page that gets its view model from the app's service container and exposes it as a
 * get-only property.
 */
using Evredor.Platform.Core.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Evredor.Platform.Core.Views;

public sealed partial class LoginPage : Page
{
    public LoginViewModel ViewModel
    {
        get;
    }

    public LoginPage()
    {
        // Resolved before InitializeComponent, so the property is already set when the markup
        // loads.
        ViewModel = App.GetService<LoginViewModel>();
        InitializeComponent();
    }


}
