/*
 * A user control built the same way as the application label, with a boolean state flag that
 * defaults to false and a background brush that defaults to transparent, both held as dependency
 * properties so XAML can set or bind them.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Evredor.Platform.Core.Views.Components
{
    /// <summary>
    /// The Docker label component displays the state of the docker.
    /// </summary>
    public sealed partial class DockerLabelComponent : UserControl
    {
        public static readonly DependencyProperty LabelStateProperty =
            DependencyProperty.Register(nameof(LabelState), typeof(bool), typeof(DockerLabelComponent), new PropertyMetadata(false));


        /// <summary>
        /// This transparent brush is created once, when the property is registered, and every
        /// instance without its own value shares it.
        /// </summary>
        public static readonly DependencyProperty BackgroundColorProperty = DependencyProperty.Register(nameof(BackgroundColor), typeof(Brush), typeof(DockerLabelComponent), new PropertyMetadata(new SolidColorBrush(Colors.Transparent)));


        public DockerLabelComponent()
        {
            // Loads the paired XAML markup, so named child elements exist only after this call.
            InitializeComponent();
        }
        #region Public Properties

        public bool LabelState
        {
            get { return (bool)GetValue(LabelStateProperty); }
            set { SetValue(LabelStateProperty, value); }
        }

        public Brush BackgroundColor
        {
            get { return (Brush)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        #endregion
    }
}
