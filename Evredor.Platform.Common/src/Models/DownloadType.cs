/*
 * Distinguishes the two kinds of downloadable item: apps and manuals.
 */
namespace Evredor.Platform.Common.Models;

public enum DownloadType
{
    App,
    Manual
}
