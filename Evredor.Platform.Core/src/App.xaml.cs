/*
 * Builds the app's dependency-injection host and starts the UI on it. The constructor builds the
 * host, whose ConfigureServices first lets each module register its services and then adds shared
 * infrastructure, UI services, view models and pages; only after that is the XAML loaded.
 * GetService lets code without constructor injection resolve from that host. OnLaunched shows a
 * loading page in the main window and hands the window and a resolved shell page to the activation
 * service.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.AppToolkit.Core.Licensing;
using Evredor.AppToolkit.Core.Licensing.Contracts;
using Evredor.AppToolkit.WinUI3.Services;
using Evredor.AppToolkit.WinUI3.Services.Contracts;
using Evredor.Platform.AppManager;
using Evredor.Platform.AppManager.DataTransfer.Mapping;
using Evredor.Platform.Authentication;
using Evredor.Platform.Common.Configuration;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.Contracts;
using Evredor.Platform.Core.Services;
using Evredor.Platform.Core.ViewModels;
using Evredor.Platform.Core.Views;
using Evredor.Platform.Licensing;
using Evredor.Platform.Licensing.Mapping;
using Evredor.Platform.ResourceManager;
using Evredor.Platform.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Platform.Hardware.Services;
using Platform.Hardware.Services.Contracts;
using WinUIEx;

namespace Evredor.Platform.Core;

public partial class App : Application
{
    /// <summary>
    /// The parts that register their own services.
    /// </summary>
    private static readonly IModule[] Modules =
    [
        new PlatformAuthenticationModule(),
        new PlatformLicensingModule(),
        new PlatformServicesModule(),
        new PlatformResourceManagerModule(),
        new PlatformAppManagerModule()
    ];

    public App()
    {
        // Built before the resources load, since converters resolve services when created.
        Host = Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder()
            .UseContentRoot(AppContext.BaseDirectory)
            .ConfigureServices(ConfigureServices)
            .Build();

        InitializeComponent();
    }

    public IHost Host { get; }

    /// <summary>
    /// Assigned in OnLaunched; it is null before launch, so code running earlier sees null.
    /// </summary>
    public static WindowEx? MainWindow { get; private set; }

    /// <summary>
    /// Looks up T in the running App's host and throws ArgumentException rather than returning null
    /// when T is not registered, so a missing registration fails at the call.
    /// </summary>
    public static T GetService<T>() where T : class
    {
        if ((Current as App)!.Host.Services.GetService(typeof(T)) is not T service)
        {
            throw new ArgumentException($"{typeof(T)} needs to be registered in ConfigureServices within App.xaml.cs.");
        }

        return service;
    }

    private static void ConfigureServices(HostBuilderContext context, IServiceCollection services)
    {
        // Modules register in array order, before the program's own registrations below. When one
        // service type is registered twice, resolving a single instance returns the last
        // registration, so a line below replaces a module's registration of the same type.
        foreach (var module in Modules)
        {
            module.ConfigureServices(services, context.Configuration);
        }

        // What the modules leave to the program.
        services.AddSingleton<IMessenger>(WeakReferenceMessenger.Default);
        services.AddAutoMapper(configuration =>
        {
            configuration.AddProfile<LicensingProfile>();
            configuration.AddProfile<AppManagerProfile>();
        });
        // Each service gets its own client, since several set the timeout of the one they hold.
        services.AddHttpClient();
        // Transient, so each resolution gets a fresh client from the factory, which pools the
        // message handlers beneath the clients.
        services.AddTransient(provider => provider.GetRequiredService<IHttpClientFactory>().CreateClient());
        // Picked from the EnvironmentConfiguration setting: exactly "Development" or "Staging"
        // select those configurations, and any other value, including a missing key, gives
        // production.
        services.AddSingleton<IEnvironmentConfiguration>(context.Configuration["EnvironmentConfiguration"] switch
        {
            "Development" => new DevelopmentEnvironmentConfiguration(),
            "Staging" => new StagingEnvironmentConfiguration(),
            _ => new ProductionEnvironmentConfiguration()
        });
        services.AddSingleton<IDeviceIdProvider, DeviceIdProvider>();
        services.AddSingleton<ILeasedLicenseValidationService, LeasedLicenseValidationService>();
        services.AddTransient<IHardwareApiService, HardwareApiService>();
        services.AddTransient<IEquipmentNetworkingService, EquipmentNetworkingService>();

        // UI services
        services.AddSingleton<IActivationService, ActivationService>();
        services.AddSingleton<IPageService, PageService>();
        services.AddSingleton<INavigationService, NavigationService>();
        services.AddSingleton<INavigationViewService, NavigationViewService>();
        services.AddSingleton<IDialogService, DialogService>();
        services.AddSingleton<INetworkConnectivityService, NetworkConnectivityService>();

        // View models and pages; the settings grids share one view model.
        services.AddTransient<ShellViewModel>();
        // Transient pages give each resolution a new instance; ShellPage is resolved in OnLaunched
        // and handed to the activation service.
        services.AddTransient<ShellPage>();
        services.AddTransient<LoginViewModel>();
        services.AddTransient<LoginPage>();
        services.AddTransient<OfflineWelcomeViewModel>();
        services.AddTransient<OfflineWelcomePage>();
        services.AddTransient<AppOverviewViewModel>();
        services.AddTransient<AppOverviewPage>();
        services.AddTransient<SoftwareCenterViewModel>();
        services.AddTransient<SoftwareCenterPage>();
        services.AddTransient<ManualsViewModel>();
        services.AddTransient<ManualsPage>();
        services.AddTransient<WebServerViewModel>();
        services.AddTransient<WebServerPage>();
        // Singleton while its page is transient, so settings state outlives each navigation: every
        // new SettingsPage is built against the same view model.
        services.AddSingleton<SettingsViewModel>();
        services.AddTransient<SettingsPage>();
    }

    /// <summary>
    /// async void because it overrides a void method.
    /// </summary>
    protected override async void OnLaunched(LaunchActivatedEventArgs args)
    {
        base.OnLaunched(args);

        // The loading page shows until the activation puts the shell in its place.
        MainWindow = new Views.MainWindow { Content = new LoadingPage() };
        // Activated before the awaited startup, so the window appears with the loading page at
        // once.
        MainWindow.Activate();

        // Resolving ShellPage through the container injects its view model and services before
        // activation places it.
        await GetService<IActivationService>().ActivateAsync(MainWindow, GetService<ShellPage>());
    }
}
