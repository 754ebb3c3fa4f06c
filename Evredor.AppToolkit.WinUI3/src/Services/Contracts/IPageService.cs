using System;

namespace Evredor.AppToolkit.WinUI3.Services.Contracts;

public interface IPageService
{
    /// <summary>
    /// Maps every view model to its page.
    /// </summary>
    void ConfigureMappings();

    /// <summary>
    /// The page type mapped to the view model's full type name.
    /// </summary>
    Type GetPageType(string viewModelKey);
}
