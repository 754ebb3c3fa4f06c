/*
 * Main window that sets its icon, a localized title and a black title bar, and starts empty.
 */
using Microsoft.UI.Xaml;
using Evredor.AppToolkit.WinUI3.Extensions;
using WinUIEx;
using System;
using System.IO;

namespace Evredor.Platform.Core.Views;

public sealed partial class MainWindow : WindowEx
{
    public MainWindow()
    {
        InitializeComponent();
        AppWindow.SetIcon(Path.Combine(AppContext.BaseDirectory, "Assets/logo.ico"));
        // Clears any content created by the markup in InitializeComponent.
        Content = null;
        Title = "AppDisplayName".GetLocalized();
        AppWindow.TitleBar.BackgroundColor = Microsoft.UI.Colors.Black;
    }


}
