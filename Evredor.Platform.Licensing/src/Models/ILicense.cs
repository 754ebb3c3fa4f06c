/*
 * Read-only view of a license's nullable UTC expiry and its MaxVersion.
 */
using System;

namespace Evredor.Platform.Licensing.Models
{
	public interface ILicense
	{
		DateTime? ExpirationDateTimeUtc { get; }

		string MaxVersion { get; }
	}
}
