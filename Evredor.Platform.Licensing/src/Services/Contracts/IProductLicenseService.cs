/*
 * Contract for fetching the current user's product licenses and leasing all of them to the device
 * with a given ID.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Evredor.Platform.Licensing.DataTransferObjects;

namespace Evredor.Platform.Licensing.Services.Contracts
{
	public interface IProductLicenseService
	{
		Task<List<ProductLicenseDto>> GetAllForUserAsync();

		Task<LeasedProductLicensesDto> LeaseAllLicensesAsync(string deviceId);
	}
}
