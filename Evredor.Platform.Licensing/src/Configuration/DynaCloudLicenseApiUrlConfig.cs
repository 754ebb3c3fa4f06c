/*
 * Builds license API request URLs from the base URL in an environment configuration. Initialize
 * must run before any URL is read. Each nested class builds its base path once through a Lazy on
 * first use, so a later Initialize call does not change URLs that are already built.
 */
using System;
using Evredor.Platform.Common.Configuration.Contracts;

namespace Evredor.Platform.Licensing.Configuration
{
	public static class DynaCloudLicenseApiUrlConfig
	{
		static IEnvironmentConfiguration _environmentConfiguration;

		public static void Initialize(IEnvironmentConfiguration environmentConfiguration)
		{
			_environmentConfiguration = environmentConfiguration;
		}

		/// <summary>
		/// With base B and path License, this returns B/api/v1/License.
		/// </summary>
		static string CreateBaseUrl(string path, string version = "v1")
		{
			if (_environmentConfiguration == null)
			{
				throw new InvalidOperationException("_environmentConfiguration is null. Did you remember to call Initialize?");
			}

			return $"{_environmentConfiguration.DynaCloudLicenseApiBaseUrl}/api/{version}/{path}";
		}

		public static class License
		{
			/// <summary>
			/// Lazy keeps an exception thrown by CreateBaseUrl, so a read made before Initialize
			/// keeps throwing even after Initialize is called.
			/// </summary>
			static readonly Lazy<string> _baseUrl = new Lazy<string>(() => CreateBaseUrl("License", "v1"));

			public static string GetAllForUser => _baseUrl.Value;

			public static string GetByProductIdForUser(string productUniqueId) => _baseUrl.Value + "?productUniqueId=" + productUniqueId;

			public static string LeaseAllLicensedProducts(string deviceId) => _baseUrl.Value + "/lease?deviceId=" + deviceId;
		}

		public static class Product
		{
			static readonly Lazy<string> _baseUrl = new Lazy<string>(() => CreateBaseUrl("Product", "v1"));

			public static string GetAll => _baseUrl.Value + "?language=" + GetCurrentLanguage();

			public static string GetByProductUniqueId(string productUniqueId) => $"{_baseUrl.Value}/{productUniqueId}?language={GetCurrentLanguage()}";

			static string GetCurrentLanguage()
			{
				return "en";
			}
		}
	}
}
