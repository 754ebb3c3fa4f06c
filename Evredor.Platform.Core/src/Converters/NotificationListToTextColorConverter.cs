/*
 * Chooses a text brush that contrasts with the background given by
 * NotificationListToColorConverter for the same collection, based on the highest Severity found.
 */
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Models;
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Evredor.Platform.Core.Converters
{
    public class NotificationListToTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            var collection = (ObservableCollection<INotificationMessageValue>)value;
            var severity = collection.MaxBy(n => n.Severity)?.Severity;

            // Warning gets black text because its background is yellow. Information, Error and an
            // empty collection (null severity) get white text.
            return new SolidColorBrush(severity == NotificationSeverity.Warning ? Colors.Black : Colors.White);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
