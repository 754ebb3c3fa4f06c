/*
 * Loads the example plug-in through PlatformAppLoader for an account signed in through the fake
 * identity service. It then checks unloading both directly and by message, the employee-only rule
 * and a missing dll. xUnit makes a new class instance for each test, so every test gets a fresh
 * temporary app folder, messenger, logged-in account service and loader.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services;
using Evredor.Platform.Authentication.Services;
using Evredor.Platform.Common.Models;
using Microsoft.Extensions.Logging.Abstractions;

namespace PlatformHub.Tests;

/// <summary>
/// Loading the example platform app as a plug-in, as the overview's launch does.
/// </summary>
public class PlatformAppLoaderTests
{
    private readonly FakeAzureAdB2CService _azureAdB2CService = new();
    private readonly IMessenger _messenger = new StrongReferenceMessenger();
    private readonly PlatformAppLoader _loader;
    /// <summary>
    /// Copies the example dll into a new temporary apps/Example folder and keeps the path of the
    /// copy.
    /// </summary>
    private readonly string _dllPath = new TemporaryLocalStorageService().InstallExampleApp();

    public PlatformAppLoaderTests()
    {
        var accountService = new AccountService(_azureAdB2CService, NullLogger<AccountService>.Instance, _messenger);
        // Blocks until sign-in finishes, so the loader sees the fake's default account, which the
        // employee test shows is not treated as an employee.
        accountService.LogInAsync().Wait();
        _loader = new PlatformAppLoader(NullLogger<PlatformAppLoader>.Instance, _messenger, accountService);
    }

    private PlatformAppInfo Example(bool exclusiveToEmployees) =>
        new(new LocalAppInfo("Example", _dllPath, "1.0.0"), new CloudAppInfo("Example", "Example", "1.0.0", exclusiveToEmployees));

    [Fact]
    public void ExampleApp_IsLoaded_AndUnloadedOnce()
    {
        Assert.True(PlatformAppLoader.CanLoadInterface(_dllPath));

        var app = _loader.Load(Example(exclusiveToEmployees: false));

        Assert.Equal("Example", app!.UniqueId);
        Assert.True(_loader.Unload(app));
        // A second unload of the same id finds nothing and returns false, just as an id that was
        // never loaded does.
        Assert.False(_loader.Unload("Example"));
        Assert.False(_loader.Unload("Unknown"));
    }

    [Fact]
    public void UnloadRequestMessage_UnloadsTheApp()
    {
        Assert.NotNull(_loader.Load(Example(exclusiveToEmployees: false)));

        // The loader was built on this same messenger, so after the request it has already dropped
        // the app and a direct unload returns false.
        _messenger.Send(new AppUnloadRequestMessage("Example"));

        Assert.False(_loader.Unload("Example"));
    }

    [Fact]
    public void EmployeeOnlyApp_LoadsForEmployeesOnly()
    {
        Assert.Null(_loader.Load(Example(exclusiveToEmployees: true)));

        // The fake only changes CurrentAccount on the next LogInAsync, so a new account service
        // logs in again to pick up the employee flag.
        _azureAdB2CService.AccountAfterLogIn = _azureAdB2CService.AccountAfterLogIn! with { IsEvredorEmployee = true };
        var employeeService = new AccountService(_azureAdB2CService, NullLogger<AccountService>.Instance, _messenger);
        employeeService.LogInAsync().Wait();
        // Gets its own messenger, so nothing sent on the shared one reaches it.
        var employeeLoader = new PlatformAppLoader(NullLogger<PlatformAppLoader>.Instance, new StrongReferenceMessenger(), employeeService);

        Assert.NotNull(employeeLoader.Load(Example(exclusiveToEmployees: true)));
    }

    [Fact]
    public void MissingPluginFile_IsNotLoaded()
    {
        var missing = new PlatformAppInfo(new LocalAppInfo("Missing", Path.Combine(Path.GetTempPath(), "none.dll"), "1.0.0"),
            new CloudAppInfo("Missing", "Missing", "1.0.0", false));

        Assert.Null(_loader.Load(missing));
    }
}
