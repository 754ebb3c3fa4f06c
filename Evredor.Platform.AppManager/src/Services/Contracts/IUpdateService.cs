using System;
using System.Net;
using System.Threading.Tasks;

namespace Evredor.Platform.AppManager.Services.Contracts
{
    public interface IUpdateService
    {
        /// <summary>
        /// Download the latest version info async
        /// </summary>
        Task DiscoverUpdateAsync();

        /// <summary>
        /// Compare current version with the latest version which shows is there any update available
        /// to the platform or no.
        /// </summary>
        /// <param name="currentVersion">current version of the software</param>
        /// <returns>return true if there is an update or false otherwise.  </returns>
        bool IsUpdateAvailable(string currentVersion);

        /// <summary>
        /// The result is nullable, so callers must handle the case where no latest version is
        /// available.
        /// </summary>
        Version? GetLatestVersion();

        #region manual launcher
        /// <summary>
        /// The equipment address may be null; the result reports whether the update was applied.
        /// </summary>
        Task<bool> ApplyUpdateAsync(IPAddress? equipmentIpAddress);
        #endregion

    }

}
