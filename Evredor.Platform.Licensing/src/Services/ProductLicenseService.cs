/*
 * Calls the license API for the user's product licenses, and for a lease of all licensed products
 * tied to a device id. Each method builds its URI from the API URL configuration, logs it, and
 * deserializes the JSON response through the inherited GetAsync.
 */
using CommunityToolkit.Mvvm.Messaging;
using Evredor.AppToolkit.Platform.Contracts;
using Evredor.Platform.Authentication.Configuration;
using Evredor.Platform.Licensing.Configuration;
using Evredor.Platform.Licensing.DataTransferObjects;
using Evredor.Platform.Licensing.Services.Contracts;
using Evredor.Platform.Services.Services;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Evredor.Platform.Licensing.Services;

public class ProductLicenseService : ApiService, IProductLicenseService
{
    private readonly ILogger<ProductLicenseService> _logger;

    public ProductLicenseService(IAzureTokenAcquisitionService azureTokenAcquisitionService, HttpClient httpClient,
        ILoggerFactory loggerFactory, IMessenger messenger) : base(azureTokenAcquisitionService, httpClient,
        loggerFactory, messenger)
    {
        _logger = loggerFactory.CreateLogger<ProductLicenseService>();
    }

    /// <summary>
    /// Both API services in this module request the full license API scope set through this
    /// override of the base class property.
    /// </summary>
    protected override IEnumerable<string> Scopes => AzureConfiguration.Scopes.AllLicenseApiScopes;

    public async Task<List<ProductLicenseDto>?> GetAllForUserAsync()
    {
        var uri = DynaCloudLicenseApiUrlConfig.License.GetAllForUser;
        _logger.LogInformation($"Calling License API with URI: {uri}");
        return await GetAsync<List<ProductLicenseDto>>(uri, false);
    }

    public async Task<LeasedProductLicensesDto?> LeaseAllLicensesAsync(string deviceId)
    {
        // The device id is part of the URI, and LicenseLeaseService later compares it with the
        // DeviceId claim in the returned token.
        var uri = DynaCloudLicenseApiUrlConfig.License.LeaseAllLicensedProducts(deviceId);
        _logger.LogInformation($"Calling License API with URI: {uri}");
        return await GetAsync<LeasedProductLicensesDto>(uri, true);
    }
}
