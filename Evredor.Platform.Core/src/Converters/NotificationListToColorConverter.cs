/*
 * Finds the notification with the highest Severity in the bound collection and hands that severity
 * to NotificationSeverityToColor, which returns the brush.
 */
using Evredor.Platform.Common.MessageValues.Contracts;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Evredor.Platform.Core.Converters
{
    public class NotificationListToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            var collection = (ObservableCollection<INotificationMessageValue>)value;
            // On an empty collection MaxBy returns null, so a null severity is passed on and the
            // result is the gray brush.
            var notification = collection.MaxBy(n => n.Severity);

            return NotificationSeverityToColor.Convert(notification?.Severity);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
