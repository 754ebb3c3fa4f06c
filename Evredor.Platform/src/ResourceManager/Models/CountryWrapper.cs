/*
 * Holds the list of downloadable maps, which may be null.
 */
namespace Evredor.Platform.ResourceManager.Models;

public class CountryWrapper
{
    public List<Country>? Maps { get; set; }
}
