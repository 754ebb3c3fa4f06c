/*
 * Reads a property named ViewModel from the frame's current page by reflection, and returns null
 * when the frame, its content or that property is missing.
 */
using Microsoft.UI.Xaml.Controls;
using System.Reflection;
namespace Evredor.AppToolkit.WinUI3.Extensions;

public static class FrameExtensions
{
    public static object? GetPageViewModel(this Frame frame)
    {
        if (frame is null)
        {
            return null;
        }

        if (frame.Content is not { } frameContent)
        {
            return null;
        }

        if (frameContent.GetType().GetProperty("ViewModel") is not { } viewModelProperty)
        {
            return null;
        }

       return viewModelProperty.GetValue(frame.Content, null);
    }
}
