using Evredor.Platform.Core.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Evredor.AppToolkit.Platform.Helpers;
using Windows.Media.Protection.PlayReady;
using Evredor.AppToolkit;
using Evredor.Platform.Core.Services;

namespace Evredor.Platform.Core.Views;

public sealed partial class LoginPage : Page
{
    /// <summary>
    /// Get-only, so the view model is fixed for the page's lifetime and bindings never need to
    /// track it changing.
    /// </summary>
    public LoginViewModel ViewModel
    {
        get;
    }

    public LoginPage()
    {
        // Assigned before InitializeComponent so the x:Bind expressions in the XAML find the view
        // model already set.
        ViewModel = App.GetService<LoginViewModel>();
        InitializeComponent();
    }


}
