/*
 * Loads platform apps from plugin assemblies into unloadable load contexts and keeps one loader
 * per app id so it can be unloaded later. Load checks employee access and the local file, reuses
 * or creates a loader, and returns the first concrete IPlatformApp it can create. Unload removes
 * the entry and disposes the loader. The same unload also runs when an AppUnloadRequestMessage
 * arrives.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.AppToolkit.Platform.Contracts;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Common.Models;
using McMaster.NETCore.Plugins;
using Microsoft.Extensions.Logging;
using PluginLoader = McMaster.NETCore.Plugins.PluginLoader;

namespace Evredor.Platform.AppManager.Services;

public class PlatformAppLoader
{
    private readonly ILogger<PlatformAppLoader> _logger;
    private readonly IAccountService _accountService;
    /// <summary>
    /// Keyed by app unique id; it holds only loaders that produced an app instance, and these are
    /// what Unload disposes.
    /// </summary>
    private readonly Dictionary<string, PluginLoader> _pluginLoaders = new();

    public PlatformAppLoader(ILogger<PlatformAppLoader> logger, IMessenger messenger, IAccountService accountService)
    {
        _logger = logger;
        _accountService = accountService;
        messenger.Register<AppUnloadRequestMessage>(this, HandleAppUnloadRequest);
    }

    public void HandleAppUnloadRequest(object recipient, AppUnloadRequestMessage message)
    {
        Unload(message.Value);
    }

    public IPlatformApp? Load(PlatformAppInfo platformAppInfo)
    {
        // Missing cloud info counts as employee-only, so such an app loads only for an account
        // flagged as an employee; no account also means no app.
        if (platformAppInfo.CloudAppInfo?.ExclusiveToEmployees ?? true)
        {
            if (_accountService.CurrentAccount?.IsEvredorEmployee != true)
            {
                return null;
            }
        }

        var path = platformAppInfo.LocalAppInfo?.Path;
        // File.Exists returns false for a null path, so missing local info also stops here.
        if (File.Exists(path) is false)
        {
            _logger.LogWarning("No file was found at the plugin path ´{filePath}´", path);
            return null;
        }

        PluginLoader? pluginLoader = null;
        try
        {
            // An existing loader for this id is reused rather than opening the assembly again.
            pluginLoader = _pluginLoaders.ContainsKey(platformAppInfo.AppUniqueId) ? _pluginLoaders[platformAppInfo.AppUniqueId] : CreatePluginLoader(path); 

            var types = pluginLoader.LoadDefaultAssembly().GetTypes().Where(CheckIfPlatformApp);

            foreach (var type in types)
            {
                // The first concrete type that can be created wins; a type without a public
                // parameterless constructor throws and lands in the catch below.
                if (Activator.CreateInstance(type) is IPlatformApp platformApp)
                {
                    // TryAdd keeps any existing entry, so a reused loader stays registered once.
                    _pluginLoaders.TryAdd(platformAppInfo.AppUniqueId, pluginLoader);
                    return platformApp;
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Unable to load platform app");
        }

        // A loader created here and not stored is released again.
        if (!_pluginLoaders.ContainsKey(platformAppInfo.AppUniqueId)) pluginLoader?.Dispose();
        return null;
    }

    public static bool CanLoadInterface(string dllPath)
    {
        // A missing file throws, while any failure during loading returns false; the using
        // disposes the loader in both outcomes.
        if (File.Exists(dllPath) is false)
        {
            throw new ArgumentException("No dll was found at location `" + dllPath + "`");
        }
        try
        {
            using var pluginLoader = CreatePluginLoader(dllPath);
            var hasInterface = pluginLoader.LoadDefaultAssembly().GetTypes().Any(CheckIfPlatformApp);
            return hasInterface;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public bool Unload(IPlatformApp platformApp)
    {
        return Unload(platformApp.UniqueId);
    }

    private static PluginLoader CreatePluginLoader(string path)
    {
        // Sharing IPlatformApp makes the plugin's type castable to the host's interface, and
        // isUnloadable lets Dispose release the assembly.
        var sharedClasses = new[]{typeof(IPlatformApp)};
        return PluginLoader.CreateFromAssemblyFile(path, isUnloadable: true, sharedTypes: sharedClasses);
    }

    private static bool CheckIfPlatformApp(Type t)
    {
        return typeof(IPlatformApp).IsAssignableFrom(t) && t.IsAbstract == false;
    }

    public bool Unload(string productId)
    {
        if (_pluginLoaders.ContainsKey(productId) == false)
        {
            _logger.LogWarning("Unable to unload the app with product id `{productId}` since it is not registered.", productId);
            return false;
        }

        var loader = _pluginLoaders[productId];
        // The entry is removed even when the loader cannot unload, so afterwards the id counts as
        // unregistered.
        _pluginLoaders.Remove(productId);

        if (loader.IsUnloadable)
        {
            loader.Dispose();
        }
        else
        {
            _logger.LogWarning("Unable to unload the app with product ID: " + productId + " because `IsUnloadable` is false.");
        }
        
        return loader.IsUnloadable;
    }
}
