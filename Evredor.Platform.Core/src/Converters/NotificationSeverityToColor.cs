/*
 * Maps an optional notification severity to a solid brush, and is shared by the list converters.
 */
using Evredor.Platform.Common.Models;
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using System;
using Windows.UI;

namespace Evredor.Platform.Core.Converters
{
    public static class NotificationSeverityToColor
    {
        public static SolidColorBrush Convert(NotificationSeverity? severity)
        {
            // Gray is kept when there is no severity, for example when the notification list is
            // empty.
            var brushColor = Colors.Gray;

            if (severity.HasValue)
            {
                brushColor = severity.Value switch 
                { 
                    NotificationSeverity.Information => Colors.DodgerBlue,
                    NotificationSeverity.Warning => Colors.Yellow,
                    NotificationSeverity.Error => Colors.Red,
                    _ => throw new ArgumentOutOfRangeException()
                };
            }

            return new SolidColorBrush(brushColor);
        }
    }
}
