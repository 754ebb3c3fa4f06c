/*
 * Builds the list of apps or manuals offered to the user by merging what is installed locally with
 * what is published in an Azure Blob Storage container, then adding license details.
 * GetPlatformInfoAsync drives the flow: it scans local folders, lists cloud blobs by their
 * metadata, pairs each cloud item with a local install by unique id, compares versions, and
 * finally overlays leased licenses onto the same list objects. Only cloud items make it into the
 * result, so a local install with no matching cloud entry is dropped. Each outdated install sends
 * a notification through the messenger while the list is being built.
 */
using AutoMapper;
using CommunityToolkit.Mvvm.Messaging;
using System.Diagnostics;
using Azure.Storage.Blobs.Models;
using Evredor.AppToolkit.Platform.Models;
using Evredor.Platform.AppManager.DataTransfer.Objects;
using Evredor.Platform.AppManager.Services.Contracts;
using Evredor.Platform.Authentication.Services.Contracts;
using Evredor.Platform.Common.Configuration.Contracts;
using Evredor.Platform.Common.MessageValues;
using Evredor.Platform.Common.MessageValues.Contracts;
using Evredor.Platform.Common.Messages;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Services.Contracts;
using Evredor.Platform.Services.Services.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Evredor.Platform.AppManager.Services;

public class PlatformAppDiscoverService : IPlatformAppDiscoverService
{
	private readonly ILogger<PlatformAppDiscoverService> _logger;
	private readonly IAppLocalStorageService _appLocalStorageService;
	private readonly IAzureKeyVaultService _azureKeyVaultService;
	private readonly IMessenger _messenger;
	private readonly IMapper _mapper;
	private readonly ILicenseLeaseService _licenseLeaseService;
	private readonly IEnvironmentConfiguration _environmentConfiguration;
	private readonly IProductService _productService;
	private readonly IAccountService _accountService;

	public PlatformAppDiscoverService(ILogger<PlatformAppDiscoverService> logger, IAppLocalStorageService appLocalStorageService, IAzureKeyVaultService azureKeyVaultService, IMessenger messenger,
		IMapper mapper, ILicenseLeaseService licenseLeaseService, IEnvironmentConfiguration environmentConfiguration, IProductService productService, IAccountService accountService)
	{
		_logger = logger;
		_appLocalStorageService = appLocalStorageService;
		_azureKeyVaultService = azureKeyVaultService;
		_messenger = messenger;
		_mapper = mapper;
		_licenseLeaseService = licenseLeaseService;
		_environmentConfiguration = environmentConfiguration;
		_productService = productService;
		_accountService = accountService;
	}

	public async Task<List<PlatformAppInfo>> GetPlatformInfoAsync(DownloadType type)
	{
		// Both switches throw for any type other than App or Manual, so an unknown type fails in
		// the local scan before any cloud or license call is made.
		var localInfo = type switch
		{
			DownloadType.App => FindInstalledApps(),
			DownloadType.Manual => FindInstalledManuals(),
			_ => throw new ArgumentOutOfRangeException()
		};

		var platformInfo = type switch
		{
			DownloadType.App => await ConstructPlatformInfo(localInfo, DownloadType.App),
			DownloadType.Manual => await ConstructPlatformInfo(localInfo, DownloadType.Manual),
			_ => throw new ArgumentOutOfRangeException()
		};

		platformInfo = await GetUserLicenseInfo(platformInfo);

		return platformInfo;
	}

	/// <summary>
	/// When there are no leases, the list is returned unchanged. Otherwise each lease sets
	/// ProductLicense on the first app whose AppUniqueId equals the lease's product id, and leases
	/// with no matching app are logged and skipped.
	/// </summary>
	private async Task<List<PlatformAppInfo>> GetUserLicenseInfo(List<PlatformAppInfo> platformAppsInfo)
	{
		var products = await _productService.GetAllAsync();
		var userLicenses = await _licenseLeaseService.GetAllLeasedLicensesAsync();

		if (userLicenses == null)
		{
			return platformAppsInfo;
		}

		foreach (var productLicenseDto in userLicenses)
		{
			// If products is null, product stays null and every module name below ends up null.
			var product = products?.FirstOrDefault(p => p.UniqueId == productLicenseDto.ProductUniqueId);
			var tmp = platformAppsInfo.FirstOrDefault(app => app.AppUniqueId == productLicenseDto.ProductUniqueId);

			if (tmp == null)
			{
				_logger.LogError("No PlatformAppInfo was found for the license's uniqueId!");
				continue;
			}

			var license = _mapper.Map<License>(productLicenseDto);
			var modules = productLicenseDto.ModuleLicenses == null ? null  : _mapper.Map<List<ModuleLicense>>(productLicenseDto.ModuleLicenses);
			// Module names come from the product's module list by module id, and a module id that
			// is not found there leaves the name null.
			modules?.ForEach(moduleLicense => moduleLicense.Name = product?.Modules.FirstOrDefault(m => m.UniqueId == moduleLicense.ModuleUniqueId)?.Name);
			
			// The expiry check takes no license argument, so the flag does not depend on which
			// lease is being mapped.
			tmp.ProductLicense = new(license, modules) { IsLeaseExpired = await _licenseLeaseService.CheckIfLeaseIsExpired() };
		}

		return platformAppsInfo;
	}

	private async Task<List<PlatformAppInfo>> ConstructPlatformInfo(List<LocalAppInfo> localInfo, DownloadType type)
	{
		var platformInfo = new List<PlatformAppInfo>();

		var cloudApps = await FindCloudItemsAsync(type);
		foreach (var cloudAppInfo in cloudApps)
		{
			var platformItemInfo = new PlatformAppInfo(cloudAppInfo);
			// When nothing is installed, LocalAppInfo is null, no version comparison runs and
			// IsUpToDate keeps its default.
			platformItemInfo.LocalAppInfo = localInfo.FirstOrDefault(item => item.UniqueId == platformItemInfo.AppUniqueId);
			if (platformItemInfo.LocalAppInfo != null)
			{
				// An installed version that does not parse counts as outdated, and a cloud version
				// that does not parse as no newer one.
				var installedAppVer = Version.TryParse(platformItemInfo.LocalAppInfo.Version, out var installed) ? installed : new Version();

				var cloudAppVer = Version.TryParse(platformItemInfo.CloudAppInfo?.Version, out var cloud) ? cloud : new Version();
				// Version compares each part as a number, so installed 1.2.0 against cloud 1.10.0
				// gives 2 < 10 and the app is outdated. A missing part counts as lower, so
				// installed "1.0" is older than cloud "1.0.0".
				platformItemInfo.IsUpToDate = installedAppVer >= cloudAppVer;

				if (platformItemInfo.IsUpToDate == false)
				{
					// The cloud version sent here has parsed and is higher than the installed one,
					// because a cloud version that fails to parse becomes 0.0 and can never exceed
					// the installed version.
					var messageValue = new NewVersionAvailableNotificationMessageValue(platformItemInfo.Name ?? string.Empty, cloudAppVer.ToString());
					var notificationMessage = new NotificationMessage(messageValue);
					_messenger.Send(notificationMessage);
				}
			}

			platformInfo.Add(platformItemInfo);
		}

		return platformInfo;
	}

	private async Task<List<CloudAppInfo>> FindCloudItemsAsync(DownloadType type)
	{
		var containerName = type switch
		{
			DownloadType.App => _environmentConfiguration.PlatformAppsBlobStorageContainerName,
			DownloadType.Manual => _environmentConfiguration.PlatformManualsBlobStorageContainerName,
			_ => throw new ArgumentOutOfRangeException()
		};

		// The same secret name supplies the connection string for both containers, and it is
		// fetched again on every call.
		var connectionString = await _azureKeyVaultService.GetKeyVaultSecretValueAsync(_environmentConfiguration.PlatformAppsBlobStorageConnectionStringSecretName);
		var platformBlobContainerClient = new Azure.Storage.Blobs.BlobContainerClient(connectionString, containerName);

		var blobDtos = new List<AppBlobDto>();
		// Requesting BlobTraits.Metadata fills in blob metadata, which is the only source of the
		// app details.
		await foreach (var blobCloudItem in platformBlobContainerClient.GetBlobsAsync(BlobTraits.Metadata))
		{
			var blobCloudAppInfo = new AppBlobDto(blobCloudItem.Metadata);
			// Employee-only blobs are kept only when the current account exists and its employee
			// flag is true.
			if (blobCloudAppInfo.ExclusiveToEmployees == false || _accountService.CurrentAccount?.IsEvredorEmployee == true)
			{
				blobDtos.Add(blobCloudAppInfo);
			}
		}

		var result = _mapper.Map<List<CloudAppInfo>>(blobDtos);
		
		return result;
	}

	/// <summary>
	/// The folder name serves as both the app's unique id and the key for finding its dll. Folders
	/// with no dll, or whose dll fails CanLoadInterface, are skipped.
	/// </summary>
	private List<LocalAppInfo> FindInstalledApps()
	{
		var localAppsInfos = new List<LocalAppInfo>();
		var appFolders = _appLocalStorageService.GetAppFolders();
		foreach (var appFolder in appFolders)
		{
			var name = Path.GetFileName(appFolder);
			var dllPath = _appLocalStorageService.GetAppDllPath(name);
			if (dllPath == null)
			{
				_logger.LogDebug($"Expected a dll at location '{dllPath}' but no file was found.");
				continue;
			}
			
			if(PlatformAppLoader.CanLoadInterface(dllPath) == false)
			{
				_logger.LogDebug($"Unable to load the dll at location '{dllPath}'.");
				continue;
			}

			var info = FileVersionInfo.GetVersionInfo(dllPath);

			// A dll without a file version resource gets an empty version, which later parses as
			// 0.0.
			localAppsInfos.Add(new LocalAppInfo(name, dllPath, info.FileVersion ?? string.Empty));
		}

		return localAppsInfos;
	}

	private List<LocalAppInfo> FindInstalledManuals()
	{
		var manualFolders = _appLocalStorageService.GetManualsFolders();
		// The entry path is fixed to site/index.html inside the folder and is not checked for
		// existence, and a manual with no readable version reports "0.0.0".
		return manualFolders.Select(folder => new LocalAppInfo(Path.GetFileName(folder), Path.Combine(folder, "site", "index.html"), GetVersionFromJson(folder)?.ToString() ?? "0.0.0")).ToList();
	}

	/// <summary>
	/// Returns null for a missing file, a null result, a blank version, or any exception, including
	/// a version string that Version's constructor rejects.
	/// </summary>
	private Version? GetVersionFromJson(string folder)
	{
		var path = Path.Combine(folder, "cloudAppInfo.json");
		if (File.Exists(path) == false)
		{
			_logger.LogDebug($"Expected a json file at location '{path}' but no file was found.");
			return null;
		}

		try
		{
			var json = File.ReadAllText(path);
			var appInfo = JsonSerializer.Deserialize<CloudAppInfo>(json);
			if (appInfo != null && string.IsNullOrWhiteSpace(appInfo.Version) == false)
			{
				return new Version(appInfo.Version);
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, $"Error reading or deserializing json file at '{path}'.");
		}


		return null;
	}
}
