/*
 * WinUI page that gets its view model from the app's service container and passes each clicked
 * list item to that view model.
 */
using CommunityToolkit.Mvvm.Input;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Core.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace Evredor.Platform.Core.Views;

public sealed partial class ManualsPage : Page
{
    public ManualsViewModel ViewModel { get; }

    public ManualsPage()
    {
        // The view model is set before InitializeComponent, so markup bound to ViewModel finds it
        // already assigned.
        ViewModel = App.GetService<ManualsViewModel>();
        InitializeComponent();
    }

    private void ListViewBase_OnAppClick(object sender, ItemClickEventArgs e)
    {
        // The clicked item goes to the view model as an untyped object.
        ViewModel.ManualListClickedCommand(e.ClickedItem);
    }
}
