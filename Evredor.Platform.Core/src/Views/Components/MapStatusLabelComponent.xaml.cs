/*
 * A WinUI user control for a map status label that exposes a map state and a background brush as
 * dependency properties, so markup can bind and style them; its XAML content loads when the
 * constructor calls InitializeComponent.
 */
using Evredor.Platform.ResourceManager.Models;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Evredor.Platform.Core.Views.Components;

public sealed partial class MapStatusLabelComponent : UserControl
{
    public MapStatusLabelComponent()
    {
        this.InitializeComponent();
    }
    
    /// <summary>
    /// Registered with a null metadata default, which LabelState returns until a value is set or
    /// bound.
    /// </summary>
    public static readonly DependencyProperty LabelStateProperty =
        DependencyProperty.Register(nameof(LabelState),
            typeof(MapState),
            typeof(MapStatusLabelComponent),
            new PropertyMetadata(null));

    public MapState LabelState
    {
        get => (MapState)GetValue(LabelStateProperty);
        set => SetValue(LabelStateProperty, value);
    }
    /// <summary>
    /// The default brush is created once, in static metadata, so every instance without its own
    /// value shares that one transparent SolidColorBrush.
    /// </summary>
    public static readonly DependencyProperty BackgroundColorProperty =
        DependencyProperty.Register(nameof(BackgroundColor),
            typeof(Brush),
            typeof(MapStatusLabelComponent),
            new PropertyMetadata(new SolidColorBrush(Microsoft.UI.Colors.Transparent)));
    
    public Brush BackgroundColor
    {
        get => (Brush)GetValue(BackgroundColorProperty);
        set => SetValue(BackgroundColorProperty, value);
    }
}
