using Evredor.AppToolkit.Platform.Models;
using Microsoft.UI.Xaml.Data;

namespace Evredor.Platform.Core.Converters;

/// <summary>
/// Account -> "First Last"; no account gives an empty text.
/// </summary>
public class AccountToNameTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is Account account ? $"{account.FirstName} {account.LastName}".Trim() : string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotImplementedException();
}
