/*
 * Registers an AutoMapper map from AppBlobDto to CloudAppInfo, pairing members by name.
 */
using AutoMapper;
using Evredor.Platform.AppManager.DataTransfer.Objects;
using Evredor.Platform.Common.Models;

namespace Evredor.Platform.AppManager.DataTransfer.Mapping;

public class AppManagerProfile : Profile
{
    public AppManagerProfile()
    {
        CreateMap<AppBlobDto, CloudAppInfo>();
    }
}
