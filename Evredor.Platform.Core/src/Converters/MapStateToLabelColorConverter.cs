using Evredor.Platform.ResourceManager.Models;
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Green while the tile server runs, yellow when only the map exists, red without a map, gray while unknown.
/// </summary>
public class MapStateToLabelColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        new SolidColorBrush(value switch { MapState { TileServerIsRunning: true } => Colors.Green, MapState { MapVolumeExists: true } => Colors.Yellow, MapState => Colors.Red, _ => Colors.Gray });

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
