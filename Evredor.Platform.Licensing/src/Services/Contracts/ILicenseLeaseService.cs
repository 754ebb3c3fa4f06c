/*
 * Contract for getting leased product licenses, renewing leases for all licenses and checking
 * whether the current lease has expired.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Evredor.Platform.Licensing.DataTransferObjects;

namespace Evredor.Platform.Licensing.Services.Contracts
{
	public interface ILicenseLeaseService
	{
		Task<List<ProductLicenseDto>> GetAllLeasedLicensesAsync();

		Task LeaseAllLicensesAsync();

		Task<bool> CheckIfLeaseIsExpired();
	}
}
