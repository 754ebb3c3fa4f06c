/*
 * Holds one product's license data and its module licenses, and exposes them through ILicense.
 */
using System;
using System.Collections.Generic;
using Evredor.Platform.Licensing.Models;

namespace Evredor.Platform.Licensing.DataTransferObjects
{
	public record ProductLicenseDto : ILicense
	{
		/// <summary>
		/// The list is stored as passed in, and null arguments are not rejected.
		/// </summary>
		public ProductLicenseDto(string productUniqueId, DateTime? expirationDateTimeUtc, string maxVersion, List<ModuleLicenseDto> moduleLicenses)
		{
			ProductUniqueId = productUniqueId;
			ExpirationDateTimeUtc = expirationDateTimeUtc;
			MaxVersion = maxVersion;
			ModuleLicenses = moduleLicenses;
		}

		public string ProductUniqueId { get; set; }


		public DateTime? ExpirationDateTimeUtc { get; set; }


		public string MaxVersion { get; set; }


		/// <summary>
		/// Record equality compares this list by reference, not by its contents.
		/// </summary>
		public List<ModuleLicenseDto> ModuleLicenses { get; set; }
	}
}
