/*
 * Adds no members to IUpdateService, only a distinct type to resolve.
 */
namespace Evredor.Platform.AppManager.Services.Contracts;

public interface IGeophoneFirmwareUpdateService : IUpdateService
{
}
