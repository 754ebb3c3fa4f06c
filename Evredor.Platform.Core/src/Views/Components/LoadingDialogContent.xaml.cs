/*
 * Code-behind for a XAML page whose constructor only loads the markup-defined content.
 */
using Microsoft.UI.Xaml.Controls;

namespace Evredor.Platform.Core.Views.Components
{
    public sealed partial class LoadingDialogContent : Page
    {
        public LoadingDialogContent()
        {
            // Builds the element tree declared in this page's XAML.
            this.InitializeComponent();
        }
    }
}
