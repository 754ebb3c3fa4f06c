/*
 * Gets its view model from the app's services and passes each clicked list item to the view
 * model's AppListClickedCommand.
 */
using Evredor.Platform.Core.ViewModels;

namespace Evredor.Platform.Core.Views;

public sealed partial class SoftwareCenterPage : Page
{
    public SoftwareCenterViewModel ViewModel { get; }

    public SoftwareCenterPage()
    {
        ViewModel = App.GetService<SoftwareCenterViewModel>();
        InitializeComponent();
    }

    private void ListViewBase_OnAppClick(object sender, ItemClickEventArgs e)
    {
        ViewModel.AppListClickedCommand(e.ClickedItem);
    }
}
