/*
 * Code-behind for a page that gets its view model from the app's service container, passes clicked
 * software and equipment list items and navigation away to it, and closes the update button's
 * flyout on cancel.
 */
using Evredor.Platform.Core.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace Evredor.Platform.Core.Views
{
    public sealed partial class AppOverviewPage : Page
    {
        public AppOverviewPage()
        {
            // ViewModel is set before InitializeComponent, so it is already available when the
            // markup loads.
            ViewModel = App.GetService<AppOverviewViewModel>();
            InitializeComponent();
        }

        public AppOverviewViewModel ViewModel { get; }

        private void ListViewBase_OnSoftwareClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.SoftwareListClickedCommand(e.ClickedItem);
        }

        private void ListViewBase_OnEquipmentClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.EquipmentListClickedCommand(e.ClickedItem);
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            ViewModel.NavigatedFrom();
        }

        private void OnCancelUpdateClick(object sender, RoutedEventArgs e)
        {
            // The flyout is hidden only when it is a Flyout; any other flyout type, or none, is
            // left as is.
            if (UpdateButton.Flyout is Flyout flyout)
            {
                flyout.Hide();
            }
        }
    }
}
