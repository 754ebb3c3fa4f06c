/*
 * User control with two dependency properties, a nullable version status and a background brush,
 * that XAML can bind and style.
 */
namespace Evredor.Platform.Core.Views.Shared;

public sealed partial class VersionStatusLabel : UserControl
{
    public VersionStatusLabel()
    {
        InitializeComponent();
    }

    public bool? VersionStatus
    {
        get => (bool?)GetValue(VersionStatusProperty);
        set => SetValue(VersionStatusProperty, value);
    }

    public Brush BackgroundColor
    {
        get => (Brush)GetValue(BackgroundColorProperty);
        set => SetValue(BackgroundColorProperty, value);
    }

    /// <summary>
    /// Defaults to null, so the status is neither true nor false until a value is set or bound.
    /// </summary>
    public static readonly DependencyProperty VersionStatusProperty =
        DependencyProperty.Register(nameof(VersionStatus), typeof(bool?), typeof(VersionStatusLabel), new PropertyMetadata(null));

    /// <summary>
    /// The transparent brush is created once in the metadata and shared by every instance that
    /// leaves BackgroundColor unset.
    /// </summary>
    public static readonly DependencyProperty BackgroundColorProperty =
        DependencyProperty.Register(nameof(BackgroundColor), typeof(Brush), typeof(VersionStatusLabel), new PropertyMetadata(new SolidColorBrush(Colors.Transparent)));
}
