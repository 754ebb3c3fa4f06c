/*
 * A user control carrying two dependency properties, a boolean state flag that starts false and a
 * background brush that starts transparent, so both can be set, styled or bound from XAML.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Evredor.Platform.Core.Views.Components
{
    /// <summary>
    /// The label component displays the state of the application.
    /// </summary>
    public sealed partial class AppLabelComponent : UserControl
    {
        public static readonly DependencyProperty LabelStateProperty =
            DependencyProperty.Register(nameof(LabelState), typeof(bool), typeof(AppLabelComponent), new PropertyMetadata(false));


        /// <summary>
        /// The default brush is a single instance shared by every control that never sets its own
        /// value.
        /// </summary>
        public static readonly DependencyProperty BackgroundColorProperty = DependencyProperty.Register(nameof(BackgroundColor), typeof(Brush), typeof(AppLabelComponent), new PropertyMetadata(new SolidColorBrush(Colors.Transparent)));


        public AppLabelComponent()
        {
            InitializeComponent();
        }
        #region Public Properties

        public bool LabelState
        {
            get { return (bool)GetValue(LabelStateProperty); }
            // Bindings and styles write through SetValue directly, so logic added to this setter
            // would not run for them.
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
