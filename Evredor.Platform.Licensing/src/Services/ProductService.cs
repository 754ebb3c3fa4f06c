/*
 * Fetches product descriptions from the license API, either the full list or one product by its
 * unique id. It uses the same base API service and license API scopes as the product license
 * service. Each call logs its URI and then returns the deserialized response, which may be null.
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

public class ProductService : ApiService, IProductService
{
    private readonly ILogger<ProductService> _logger;

    public ProductService(IAzureTokenAcquisitionService azureTokenAcquisitionService, HttpClient httpClient,
        ILoggerFactory loggerFactory, IMessenger messenger) : base(azureTokenAcquisitionService, httpClient,
        loggerFactory, messenger)
    {
        _logger = loggerFactory.CreateLogger<ProductService>();
    }

    protected override IEnumerable<string> Scopes => AzureConfiguration.Scopes.AllLicenseApiScopes;

    public async Task<List<ProductDto>?> GetAllAsync()
    {
        var uri = DynaCloudLicenseApiUrlConfig.Product.GetAll;
        _logger.LogInformation($"Calling License API with URI: {uri}");
        return await GetAsync<List<ProductDto>>(uri, true);
    }

    public async Task<ProductDto?> GetByProductUniqueIdForUserAsync(string productUniqueId)
    {
        // The URL configuration places the product's unique id into the request URI, and the
        // returned ProductDto may carry a null Modules list.
        var uri = DynaCloudLicenseApiUrlConfig.Product.GetByProductUniqueId(productUniqueId);
        _logger.LogInformation($"Calling License API with URI: {uri}");
        return await GetAsync<ProductDto>(uri, true);
    }
}
