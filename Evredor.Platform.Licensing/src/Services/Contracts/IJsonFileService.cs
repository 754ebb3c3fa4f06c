/*
 * Contract for reading and writing reference-type objects as JSON at file paths, with an existence
 * check.
 */
using System.Threading.Tasks;

namespace Evredor.Platform.Licensing.Services.Contracts
{
	public interface IJsonFileService
	{
		bool DoesFileExist(string filePath);

		Task<T> GetFromFileAsync<T>(string filePath) where T : class;

		Task SaveToFileAsync<T>(string filePath, T saveObject) where T : class;
	}
}
