/*
 * Drives an overview screen that lists installed platform apps and scanned equipment, and lets the
 * user launch or close an app, open a device's web page, or push firmware and server updates to a
 * device. The constructor calls the equipment scan, copies the installed app list, loads the
 * carousel images, reads the latest available versions and registers for the unload and
 * equipment-update messages. The two click handlers keep app and equipment selection mutually
 * exclusive. The equipment click also computes the update flags that UpdateDynaware later reads.
 * Apps loaded here are tracked in _loadedPlatformApps, which launch, close and the unload handler
 * all share.
 */
using System.Collections.ObjectModel;
using System.Net;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Evredor.AppToolkit.Platform.Contracts;
using Evredor.Platform.AppManager.Messages;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Common.Messages;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Core.Messages;
using Evredor.Platform.Core.ViewModels.Base;
using Evredor.Platform.ResourceManager.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media.Imaging;
using Platform.Hardware.Messages;
using Platform.Hardware.Model;
using Platform.Hardware.Services.Contracts;

namespace Evredor.Platform.Core.ViewModels;

public partial class AppOverviewViewModel : BaseViewModel
{
    #region Observable Public Properties

    /// <summary>
    /// True from just before LaunchAsync is awaited until AppLaunchedMessage has been sent.
    /// </summary>
    [ObservableProperty] private bool _isActivatingApp;
    /// <summary>
    /// Set to true by either list click handler and back to false only by CloseSelectedApp.
    /// </summary>
    [ObservableProperty] private bool _isAnythingSelected;
    /// <summary>
    /// Always the OR of the two private update flags, recomputed only in
    /// EquipmentListClickedCommand.
    /// </summary>
    [ObservableProperty] private bool _isDynawareUpdateAvailable;
    [ObservableProperty] private PlatformAppInfo _selectedPlatformAppConfiguration;
    [ObservableProperty] private EquipmentInformation _selectedEquipment;
    /// <summary>
    /// These three latest versions are read in the constructor and read again on each equipment
    /// click.
    /// </summary>
    [ObservableProperty] private Version _dynawareFirmwarePlcMaxFirmwareVersion;
    [ObservableProperty] private Version _dynawareFirmwareGeophoneMaxFirmwareVersion;
    [ObservableProperty] private Version _dynawareMaxSoftwareVersion;
    [ObservableProperty] private ObservableCollection<PlatformAppInfo> _platformAppConfigurations = new();
    /// <summary>
    /// Replaced as a whole by each UpdateEquipmentInformationMessage rather than edited in place.
    /// </summary>
    [ObservableProperty] private ObservableCollection<EquipmentInformation> _equipment;
    [ObservableProperty] private ObservableCollection<BitmapImage> _noSelectionCarousel;
    [ObservableProperty] private ObservableCollection<BitmapImage> _selectedSoftwareCarousel;
    [ObservableProperty] private ObservableCollection<BitmapImage> _selectedHardwareCarousel;

    #endregion

    #region Private Backing Fields

    private readonly IPlatformAppManager _platformAppManager;
    /// <summary>
    /// Apps loaded through this view model, looked up by UniqueId. Entries are added by
    /// LaunchSelectedApp and removed by CloseSelectedApp and the unload message handler.
    /// </summary>
    private readonly List<IPlatformApp> _loadedPlatformApps = new();
    private readonly IPlcFirmwareUpdateService _plcFirmwareUpdateService;
    private readonly IGeophoneFirmwareUpdateService _geophoneFirmwareUpdateService;
    private readonly IDynawareUpdateService _dynawareUpdateService;
    private readonly IMessenger _messenger;
    private readonly ILogger<AppOverviewViewModel> _logger;
    private readonly IEquipmentNetworkingService _equipmentNetworkingService;
    private readonly IImageRepositoryService _imageRepositoryService;
    /// <summary>
    /// Its token is passed to the equipment scan and cancelled in NavigatedFrom.
    /// </summary>
    private readonly CancellationTokenSource _cancellationTokenSource = new();
    /// <summary>
    /// The ms-appx scheme addresses files inside the app package.
    /// </summary>
    private const string PathToCarouselImagesFolder = "ms-appx:///Assets/Carousel_Evredor_Images/";
    /// <summary>
    /// Both flags are overwritten only when a non-null equipment item is clicked; otherwise they
    /// keep their previous values, and UpdateDynaware acts on them.
    /// </summary>
    private bool _isPlcFirmwareUpdateAvailable;
    private bool _isDynawareServerUpdateAvailable;
    #endregion
    
    
    #region Constructors and Event Handlers

    public AppOverviewViewModel(
        IMessenger messenger,
        IPlatformAppManager platformAppManager,
        ILogger<AppOverviewViewModel> logger,
        IImageRepositoryService imageRepositoryService,
        IEquipmentNetworkingService equipmentNetworkingService, 
        IPlcFirmwareUpdateService plcFirmwareUpdateService, 
        IGeophoneFirmwareUpdateService geophoneFirmwareUpdateService, 
        IDynawareUpdateService dynawareUpdateService)
    {
        _platformAppManager = platformAppManager;
        _logger = logger;
        _imageRepositoryService = imageRepositoryService;
        _equipmentNetworkingService = equipmentNetworkingService;
        // The returned task is not awaited, so construction goes on while the scan runs.
        _equipmentNetworkingService.StartScanningEquipmentAsync(_cancellationTokenSource.Token, 20);
        Equipment = new ObservableCollection<EquipmentInformation>();
        _messenger = messenger;

        // Load all of the installed apps.
        if (_platformAppManager.InstalledPlatformAppsInfo != null)
        {
            // The apps are gathered into a new collection and assigned once, giving a single
            // change notification. If the manager reports null, the empty initializer stays.
            var installedApps = new ObservableCollection<PlatformAppInfo>();
            foreach (var platformAppInfo in _platformAppManager.InstalledPlatformAppsInfo)
            {
                installedApps.Add(platformAppInfo);
            }

            PlatformAppConfigurations = installedApps;
        }

        // Default images shown on all three carousels before any selection.
        var fileNames = new List<string>()
        {
            "mountain_2_compressed.png",
            "airport_2_compressed.png",
            "road_mountain_2_compressed.png"
        };

        // The same loaded images fill three separate collections, which share the BitmapImage
        // objects. Each carousel can then be replaced on its own, as SoftwareListClickedCommand
        // does for the software carousel.
        List<BitmapImage> carouselImages =
            _imageRepositoryService.GetCarouselImages(PathToCarouselImagesFolder, fileNames);

        {
            var noSelectionCarouselImages = new ObservableCollection<BitmapImage>();

            foreach (var bitmapImage in carouselImages)
            {
                noSelectionCarouselImages.Add(bitmapImage);
            }

            NoSelectionCarousel = noSelectionCarouselImages;

            var hardwareCarouselImages = new ObservableCollection<BitmapImage>();
            foreach (var bitmapImage in carouselImages)
            {
                hardwareCarouselImages.Add(bitmapImage);
            }

            SelectedHardwareCarousel = hardwareCarouselImages;

            var softwareCarouselImages = new ObservableCollection<BitmapImage>();
            foreach (var bitmapImage in carouselImages)
            {
                softwareCarouselImages.Add(bitmapImage);
            }

            SelectedSoftwareCarousel = softwareCarouselImages;
        }
        
        _plcFirmwareUpdateService = plcFirmwareUpdateService;
        // Read at construction so the versions are available before any equipment is selected.
        DynawareFirmwarePlcMaxFirmwareVersion = _plcFirmwareUpdateService.GetLatestVersion();
        _geophoneFirmwareUpdateService = geophoneFirmwareUpdateService;
        DynawareFirmwareGeophoneMaxFirmwareVersion = _geophoneFirmwareUpdateService.GetLatestVersion();
        _dynawareUpdateService = dynawareUpdateService;
        DynawareMaxSoftwareVersion = _dynawareUpdateService.GetLatestVersion();
        // Both handlers are registered with this instance as the recipient.
        _messenger.Register<AppUnloadRequestMessage>(this, HandleOnAppUnloadRequestMessage);
        _messenger.Register<UpdateEquipmentInformationMessage>(this, HandleOnUpdateEquipmentInformationMessage);
    }


    /// <summary>
    /// Handles the request to close a software application.
    /// </summary>
    /// <param name="recipient"></param>
    /// <param name="message"></param>
    private void HandleOnAppUnloadRequestMessage(object recipient, AppUnloadRequestMessage message)
    {
        // The message carries the UniqueId of the app to close.
        var uniqueId = message.Value;

        // Only apps launched through this view model can be found. Any other id is logged and
        // ignored.
        var platformAppToUnload = _loadedPlatformApps.FirstOrDefault(app => app.UniqueId == uniqueId);

        if (platformAppToUnload == null)
        {
            _logger.LogWarning("Attempting to close a software app but no app configuration was found.");
            return;
        }


        // Unlike CloseSelectedApp, this handler makes no Unload call on the app manager. It clears
        // the selection, forgets the app and broadcasts AppClosedMessage.
        SelectedPlatformAppConfiguration = null;
        
        _loadedPlatformApps.Remove(platformAppToUnload);

        _messenger.Send(new AppClosedMessage(platformAppToUnload));
    }

    private void HandleOnUpdateEquipmentInformationMessage(object recipient, UpdateEquipmentInformationMessage message)
    {
        var equipmentInformation = message.Value;

        // Each message replaces the whole list, which clears the ListView's selection, so the
        // selected device is found again in the new list by its IP address (null if it is gone).
        var selectedIpAddress = SelectedEquipment?.IpAddress;
        // The incoming items are copied into a fresh collection so that the property setter raises
        // one change notification for the whole list.
        var observableCollection = new ObservableCollection<EquipmentInformation>();
        
        foreach (var equipment in equipmentInformation)
        {
            observableCollection.Add(equipment);
        }
        
        Equipment = observableCollection;
        if (selectedIpAddress != null)
            SelectedEquipment = observableCollection.FirstOrDefault(e => e.IpAddress.Equals(selectedIpAddress));
    }

    #endregion


    #region Commands

    /// <summary>
    /// Invoked through the generated command. It either opens a device's web server or loads and
    /// launches the selected app, then announces the launch.
    /// </summary>
    [RelayCommand]
    private async void LaunchSelectedApp()
    {
        // An equipment selection wins over an app selection. The device's web server on port 5003
        // is opened, and no app is launched.
        if (SelectedEquipment != null)
        {
            //is hardware connection.
            _messenger.Send(new NavigateToWebServerMessage($"http://{SelectedEquipment.IpAddress}:5003"));

            return;
        }

        // Neither equipment nor an app is selected, so there is nothing to launch.
        if (SelectedPlatformAppConfiguration == null)
        {
            _logger.LogWarning(
                "Attempted to launch an application where the associated platform app configuration is null or the navigation service frame is null");
            return;
        }

        // An app that is already loaded is launched again through the same instance, so the list
        // holds one entry per UniqueId.
        var platformApp =
            _loadedPlatformApps.FirstOrDefault(app => app.UniqueId == SelectedPlatformAppConfiguration.AppUniqueId);

        if (platformApp != null)
        {
            _logger.LogInformation("Launching an App that is already active.");
        }

        // Records whether the app was found before Load is tried, so an existing instance is not
        // added to the list a second time.
        var isLoaded = platformApp != null;
        // Load is called only when no loaded instance matched the selected AppUniqueId.
        platformApp ??= _platformAppManager.Load(SelectedPlatformAppConfiguration);

        // Load returned null, so nothing is tracked and IsActivatingApp is left untouched.
        if (platformApp == null)
        {
            _logger.LogWarning("An error occured when attempting to load the app.");
            return;
        }

        IsActivatingApp = true;
        if (!isLoaded) _loadedPlatformApps.Add(platformApp);
        
        await platformApp.LaunchAsync();

        _messenger.Send(new AppLaunchedMessage(platformApp));
        IsActivatingApp = false;
    }

    /// <summary>
    /// Traced cases: nothing selected gives an info log. Equipment only clears the selection. An
    /// app id that is not in PlatformAppConfigurations gives a warning and keeps the selection. A
    /// known app is unloaded if it was loaded (otherwise a warning), and then the selection is
    /// cleared.
    /// </summary>
    [RelayCommand]
    private void CloseSelectedApp()
    {
        if (SelectedPlatformAppConfiguration == null && SelectedEquipment == null)
        {
            _logger.LogInformation("Tried to close application. But not Platform App Configuration or Equipment was chosen.");
            return;
        }

        // When only equipment is selected, the null-conditional yields null, so this usually finds
        // nothing and the equipment branch below runs.
        var platformAppConfiguration =
            PlatformAppConfigurations.FirstOrDefault(a => a.AppUniqueId == SelectedPlatformAppConfiguration?.AppUniqueId);

        if (platformAppConfiguration == null && SelectedEquipment != null)
        {
            SelectedPlatformAppConfiguration = null;
            SelectedEquipment = null;
            IsAnythingSelected = false;
            return;
        }


        if (platformAppConfiguration == null)
        {
            _logger.LogWarning(
                "Attempting to close a software app or hardware app but no app configuration was found.");

            return;
        }

        if (SelectedPlatformAppConfiguration != null)
        {
            var platformAppToUnload =
                _loadedPlatformApps.FirstOrDefault(app => app.UniqueId == SelectedPlatformAppConfiguration.AppUniqueId);

            if (platformAppToUnload != null)
            {
                // The selection is cleared before Unload, so the UI drops the app before the
                // manager releases it.
                SelectedPlatformAppConfiguration = null;
                _loadedPlatformApps.Remove(platformAppToUnload);
                // Removal from the tracking list, Unload and the AppClosedMessage all use the same
                // instance found above.
                _platformAppManager.Unload(platformAppToUnload.UniqueId);
                _messenger.Send(new AppClosedMessage(platformAppToUnload));
            }
            else
            {
                _logger.LogWarning("The Platform App that was attempted to be unloaded was null.");
            }
        }

        SelectedPlatformAppConfiguration = null;
        SelectedEquipment = null;
        IsAnythingSelected = false;
    }

    /// <summary>
    /// The PLC firmware is updated first. If it fails, the method returns and the server update is
    /// not attempted. A server failure is only logged.
    /// </summary>
    [RelayCommand]
    private async Task UpdateDynaware()
    {
        _logger.LogInformation("Update planned for PLC Firmware: {PlcUpdateAvailable}, Dynaware Server: {ServerUpdateAvailable}", _isPlcFirmwareUpdateAvailable, _isDynawareServerUpdateAvailable);


        if (_isPlcFirmwareUpdateAvailable)
        {
            if (!await UpdatePlcFirmware())
            {
                _logger.LogError("Failed to update PLC firmware.");
                return;
            }
        }

        if (_isDynawareServerUpdateAvailable)
        {
            if (!await UpdateDynawareSoftware())
            {
                _logger.LogError("Failed to update server software.");
            }
            
        }
    }

    private async Task<bool> UpdatePlcFirmware()
    {
        // Targets the selected device's IP address, or the loopback address when no equipment is
        // selected.
        return await _plcFirmwareUpdateService.ApplyUpdateAsync(SelectedEquipment?.IpAddress ?? IPAddress.Loopback);
    }

    private async Task<bool> UpdateDynawareSoftware()
    {
        return await _dynawareUpdateService.ApplyUpdateAsync(SelectedEquipment?.IpAddress ?? IPAddress.Loopback);
    }

    #endregion

    /// <summary>
    /// Called directly with the clicked list item rather than through a generated command. An item
    /// that is not a PlatformAppInfo throws InvalidCastException, and a null item throws when
    /// AppUniqueId is read.
    /// </summary>
    public void SoftwareListClickedCommand(object clickedItem)
    {
        IsAnythingSelected = true;
        // Clearing the equipment makes the app the only selection, which LaunchSelectedApp and
        // CloseSelectedApp rely on.
        SelectedEquipment = null;
        SelectedPlatformAppConfiguration = (PlatformAppInfo)clickedItem;

        // Chooses the carousel images by app id. For example, "ELMOD7" gives its two images, while
        // any other id, including null, falls to the lwdconnect pair.
        var imageNames = SelectedPlatformAppConfiguration.AppUniqueId switch
        {
            "ELMOD6" => new List<string> { "ELMOD_image_1.png", "ELMOD_image_2.png" },
            "ELMOD7" => new List<string> { "ELMOD7_image_1.png", "ELMOD7_image_2.png" },
            "DynaCal" => new List<string> { "DynaCal_image_1.png" },
            _ => new List<string>
            {
                "lwdconnect1.png",
                "lwdconnect2.png"
            }
        };

        List<BitmapImage> carouselImages =
            _imageRepositoryService.GetCarouselImages(PathToCarouselImagesFolder, imageNames);

        var softwareCarouselImages = new ObservableCollection<BitmapImage>();
        foreach (var bitmapImage in carouselImages)
        {
            softwareCarouselImages.Add(bitmapImage);
        }

        SelectedSoftwareCarousel = softwareCarouselImages;
    }

    /// <summary>
    /// Called with the clicked equipment item. A null item clears the selection and leaves both
    /// update flags unchanged.
    /// </summary>
    public void EquipmentListClickedCommand(object clickedItem)
    {
        IsAnythingSelected = true;
        SelectedPlatformAppConfiguration = null;
        // Clearing the app first makes the equipment the only selection, so LaunchSelectedApp
        // opens its web server.
        SelectedEquipment = (EquipmentInformation)clickedItem;


        DynawareFirmwarePlcMaxFirmwareVersion = _plcFirmwareUpdateService.GetLatestVersion();
        if (SelectedEquipment != null)
        {
            // Compares the device's PLC firmware version with the service's latest version.
            _isPlcFirmwareUpdateAvailable =
                _plcFirmwareUpdateService.IsUpdateAvailable(SelectedEquipment.PlcFirmwareVersion);
        }
        
        
        // The geophone version is only refreshed for display and does not affect
        // IsDynawareUpdateAvailable.
        DynawareFirmwareGeophoneMaxFirmwareVersion = _geophoneFirmwareUpdateService.GetLatestVersion();
       
        
        DynawareMaxSoftwareVersion = _dynawareUpdateService.GetLatestVersion();
        if (SelectedEquipment != null)
        {
            // Compares the device's web server software version with the latest Dynaware version.
            _isDynawareServerUpdateAvailable = _dynawareUpdateService.IsUpdateAvailable(SelectedEquipment.WebServerSoftwareVersion);
        }

     

        // For example, a PLC update available but no server update gives true, and UpdateDynaware
        // then runs only the PLC step.
        IsDynawareUpdateAvailable = _isPlcFirmwareUpdateAvailable || _isDynawareServerUpdateAvailable;
    }

    /// <summary>
    /// Stops the equipment scan started in the constructor. The token source is never recreated, so
    /// the token stays cancelled for this instance.
    /// </summary>
    public void NavigatedFrom()
    {
        _cancellationTokenSource.Cancel();
    }
}
