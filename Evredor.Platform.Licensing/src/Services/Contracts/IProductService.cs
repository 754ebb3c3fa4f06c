/*
 * Contract for fetching every product, or a single product by its unique ID, for the current user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Evredor.Platform.Licensing.DataTransferObjects;

namespace Evredor.Platform.Licensing.Services.Contracts
{
	public interface IProductService
	{
		Task<List<ProductDto>> GetAllAsync();

		Task<ProductDto> GetByProductUniqueIdForUserAsync(string productUniqueId);
	}
}
