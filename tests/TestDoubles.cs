/*
 * Test doubles that stand in for HTTP, token acquisition, sign-in, the key vault and the app's
 * local storage. The HTTP stub answers through a function the test supplies and records each
 * request. The sign-in fake holds the account a login yields and counts account removals. The
 * storage double roots every folder under one temporary directory and installs plug-in dlls where
 * GetAppDllPath looks for them, either by copying the built example or by emitting a minimal
 * IPlatformApp assembly.
 */
using System.Net;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Text.Json;
using Evredor.AppToolkit.Platform.Contracts;

namespace PlatformHub.Tests;

/// <summary>
/// Answers every request with the response the test gives, and records the requests.
/// </summary>
public class StubHttpHandler(Func<HttpRequestMessage, HttpResponseMessage> respond) : HttpMessageHandler
{
    /// <summary>
    /// Every request in the order it arrived, kept even when respond throws.
    /// </summary>
    public List<HttpRequestMessage> Requests { get; } = new();

    /// <summary>
    /// Serializes with the default System.Text.Json options into a UTF-8 application/json body; the
    /// status defaults to 200.
    /// </summary>
    public static HttpResponseMessage Json(object value, HttpStatusCode status = HttpStatusCode.OK) =>
        new(status) { Content = new StringContent(JsonSerializer.Serialize(value), Encoding.UTF8, "application/json") };

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        Requests.Add(request);
        // The method is not async, so an exception from respond is thrown from SendAsync itself
        // rather than placed in the returned task.
        return Task.FromResult(respond(request));
    }
}

public class FixedTokenAcquisitionService : IAzureTokenAcquisitionService
{
    /// <summary>
    /// Returns the same token whatever scopes are asked for.
    /// </summary>
    public Task<string> AcquireAccessTokenAsync(IEnumerable<string> scopes) => Task.FromResult("test-access-token");
}

/// <summary>
/// The identity client's side of signing in, answering as the test sets it.
/// </summary>
public class FakeAzureAdB2CService : Evredor.Platform.Authentication.Services.Contracts.IAzureAdB2CService
{
    /// <summary>
    /// Read only when LogInAsync runs; changing it later leaves CurrentAccount alone until the next
    /// login.
    /// </summary>
    public Evredor.AppToolkit.Platform.Models.Account? AccountAfterLogIn { get; set; } =
        new("ada@example.com", false, "Ada", "Lovelace", "Engines Ltd");
    public bool LogInSucceeds { get; set; } = true;
    public Func<bool> ResetPassword { get; set; } = () => true;
    public int RemoveAllAccountsCalls { get; private set; }

    public Evredor.AppToolkit.Platform.Models.Account? CurrentAccount { get; private set; }
    public Task<string> AcquireAccessTokenAsync(IEnumerable<string> scopes) => Task.FromResult("token");
    public Task InitializeAsync(IEnumerable<string> scopes) => Task.CompletedTask;
    public Task<bool> IsLoggedInAsync() => Task.FromResult(CurrentAccount != null);

    public Task<bool> LogInAsync()
    {
        // A failed login clears any earlier account, so IsLoggedInAsync then reports false.
        CurrentAccount = LogInSucceeds ? AccountAfterLogIn : null;
        return Task.FromResult(LogInSucceeds);
    }

    public Task<bool> ResetPasswordAsync() => Task.FromResult(ResetPassword());

    public Task RemoveAllAccountsAsync()
    {
        // Counts the calls and signs out, so IsLoggedInAsync reports false afterwards.
        RemoveAllAccountsCalls++;
        CurrentAccount = null;
        return Task.CompletedTask;
    }
}

/// <summary>
/// Returns the connection string of the Azurite blob emulator that .ci/run starts on this machine.
/// </summary>
public class AzuriteKeyVaultService : Evredor.Platform.AppManager.Services.Contracts.IAzureKeyVaultService
{
    public const string ConnectionString = "UseDevelopmentStorage=true";

    /// <summary>
    /// Every secret name yields the same value, which points the service at the local development
    /// storage.
    /// </summary>
    public Task<string> GetKeyVaultSecretValueAsync(string secretName) => Task.FromResult(ConnectionString);
}

/// <summary>
/// The app's storage folders under a temporary root; the real service needs a packaged app's folder.
/// </summary>
public class TemporaryLocalStorageService : Evredor.Platform.Services.Services.Contracts.IAppLocalStorageService
{
    /// <summary>
    /// Created once per instance with a random suffix; nothing here deletes it.
    /// </summary>
    public string Root { get; } = Directory.CreateTempSubdirectory("platformhub-").FullName;

    /// <summary>
    /// CreateDirectory makes any missing parents and does nothing if the folder already exists, so
    /// every getter below also creates what it returns. A null path gives the kind's own folder,
    /// for example Root/resources.
    /// </summary>
    private DirectoryInfo Folder(string kind, string? path) => Directory.CreateDirectory(Path.Combine(Root, kind, path ?? ""));

    public string[] GetAppFolders() => Directory.GetDirectories(GetAppStoragePath());
    public string[] GetManualsFolders() => Directory.GetDirectories(GetManualsStoragePath());
    public string GetAppStoragePath(string? path = null) => Folder("apps", path).FullName;
    public string GetManualsStoragePath(string? path = null) => Folder("manuals", path).FullName;
    public string GetResourcesStoragePath(string? path = null) => Folder("resources", path).FullName;
    public DirectoryInfo GetResourcesStorageDirectory(string? path = null) => Folder("resources", path);
    public DirectoryInfo GetAppStorageDirectory(string? path = null) => Folder("apps", path);
    public DirectoryInfo GetManualsStorageDirectory(string? path = null) => Folder("manuals", path);
    public DirectoryInfo GetUserStorageDirectory(string? path = null) => Folder("user", path);
    public string GetAppStoragePathAndPrepareForDownload(string productId) => throw new NotSupportedException();

    /// <summary>
    /// Deletes the manual's old folder and returns the manuals folder, which the download lands in.
    /// </summary>
    public string GetManualsStoragePathAndPrepareForDownload(string productId)
    {
        var manual = new DirectoryInfo(Path.Combine(GetManualsStoragePath(), productId));
        // The delete is recursive; a manual that was never downloaded is simply skipped.
        if (manual.Exists)
            manual.Delete(true);
        return GetManualsStoragePath();
    }

    public string? GetAppDllPath(string productId)
    {
        // For "Example" this is apps/Example/Evredor.Example.PlatformApp.dll, the file
        // InstallExampleApp writes; the result is null when that file is absent.
        var path = Path.Combine(GetAppStoragePath(), productId, $"Evredor.{productId}.PlatformApp.dll");
        return File.Exists(path) ? path : null;
    }

    /// <summary>
    /// Installs the example platform app, built beside the tests, as app "Example".
    /// </summary>
    public string InstallExampleApp()
    {
        var dll = Path.Combine(GetAppStoragePath("Example"), "Evredor.Example.PlatformApp.dll");
        // Overwrites any earlier copy; the source dll must be in the test output folder.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "Evredor.Example.PlatformApp.dll"), dll, true);
        return dll;
    }

    /// <summary>
    /// Installs as app <paramref name="productId"/> a platform app built here, whose dll has no file version.
    /// </summary>
    public void InstallAppWithoutFileVersion(string productId)
    {
        // No file version attribute is added, which is what leaves the saved dll without one;
        // typeof(object).Assembly supplies the core library the assembly references.
        var assembly = new PersistedAssemblyBuilder(new AssemblyName($"Evredor.{productId}.PlatformApp"), typeof(object).Assembly);
        var type = assembly.DefineDynamicModule(productId).DefineType(productId, TypeAttributes.Public, null, [typeof(IPlatformApp)]);
        type.DefineDefaultConstructor(MethodAttributes.Public);
        // Each interface property gets a public getter that returns productId for string
        // properties and the 32-bit zero for any other type, and DefineMethodOverride binds that
        // getter to the interface's getter.
        foreach (var property in typeof(IPlatformApp).GetProperties())
        {
            var getter = type.DefineMethod(property.GetMethod!.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final |
                MethodAttributes.HideBySig | MethodAttributes.NewSlot, property.PropertyType, Type.EmptyTypes);
            var il = getter.GetILGenerator();
            if (property.PropertyType == typeof(string)) il.Emit(OpCodes.Ldstr, productId); else il.Emit(OpCodes.Ldc_I4_0);
            il.Emit(OpCodes.Ret);
            type.DefineMethodOverride(getter, property.GetMethod);
        }
        type.CreateType();
        // Saved at the path GetAppDllPath builds for this productId.
        assembly.Save(Path.Combine(GetAppStoragePath(productId), $"Evredor.{productId}.PlatformApp.dll"));
    }
}
