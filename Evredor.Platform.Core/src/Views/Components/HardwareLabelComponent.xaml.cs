#pragma warning disable 1591

namespace Evredor.Platform.Core.Views.Components
{
    /// <summary>
    /// HardwareLabelComponent
    /// </summary>
    public sealed partial class HardwareLabelComponent : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public HardwareLabelComponent()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// False when not set in XAML.
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty LabelStateProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            nameof(LabelState), typeof(bool), 
            typeof(HardwareLabelComponent), 
            new global::Microsoft.UI.Xaml.PropertyMetadata(default(bool))
        );

        public bool LabelState
       
        {
            get
            {
                // Bindings set the value through the property system and never call these
                // accessors, so code that must react to changes belongs in PropertyMetadata.
                return (bool)base.GetValue(LabelStateProperty);
            }
            set
            {
                this.SetValue(LabelStateProperty, value);
            }
        }





        /// <summary>
        /// The registered name must match the property name for XAML bindings. The default is a
        /// transparent brush.
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty BackgroundColorProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "BackgroundColor", typeof(global::Microsoft.UI.Xaml.Media.Brush), 
            typeof(HardwareLabelComponent), 
            new global::Microsoft.UI.Xaml.PropertyMetadata(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent))
        );

        public global::Microsoft.UI.Xaml.Media.Brush BackgroundColor
       
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Media.Brush)base.GetValue(BackgroundColorProperty);
            }
            set
            {
                this.SetValue(BackgroundColorProperty, value);
            }
        }
    }
}

#pragma warning restore 1591
