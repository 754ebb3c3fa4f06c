/*
 * Works out where apps, manuals, resources and user data live on disk, as subfolders of the
 * package's local application data folder. The paths are combined once, when the class is first
 * used, and AppLocalStorageService builds its storage paths from them.
 */
namespace Evredor.Platform.Services.Configuration;

using Windows.Storage;

public static class AppConfiguration
{
    private const string AppFolderName = "apps";
    private const string ManualFolderName = "manuals";
    private const string ResourceFolderName = "resources";

    public const string UserFolderName = "user";
    public const string UserSettingsFileName = "settings.json";

    public static readonly StorageFolder AppFolder = ApplicationData.Current.LocalFolder;
    public static readonly string AppLocation = Path.Combine(AppFolder.Path, AppFolderName);
    public static readonly string ManualLocation = Path.Combine(AppFolder.Path, ManualFolderName);
    public static readonly string ResourceLocation = Path.Combine(AppFolder.Path, ResourceFolderName);
    public static readonly string UserLocation = Path.Combine(AppFolder.Path, UserFolderName);
}
