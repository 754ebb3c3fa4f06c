/*
 * Label text for the offline map state. Cases are checked in order, so a running tile server wins
 * over an existing map volume. A MapState with neither gives "No offline map". Null or any
 * non-MapState gives the unknown text.
 */
using Evredor.Platform.ResourceManager.Models;
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Label text of the offline map's state.
/// </summary>
public class MapStateToLabelTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value switch { MapState { TileServerIsRunning: true } => "Offline map running", MapState { MapVolumeExists: true } => "Offline map stopped", MapState => "No offline map", _ => "Offline map state unknown" };

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
