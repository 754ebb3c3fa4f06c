/*
 * Registers AutoMapper maps from the product and module license DTOs to the License and
 * ModuleLicense models, matching members by name.
 */
using AutoMapper;
using Evredor.Platform.Common.Models;
using Evredor.Platform.Licensing.DataTransferObjects;

namespace Evredor.Platform.Licensing.Mapping;

public class LicensingProfile : Profile
{
    public LicensingProfile()
    {
        CreateMap<ProductLicenseDto, License>();
        CreateMap<ModuleLicenseDto, ModuleLicense>();
    }
}
