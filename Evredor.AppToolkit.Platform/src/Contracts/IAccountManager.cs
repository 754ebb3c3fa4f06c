/*
 * Exposes an optional current Account; null means none is set.
 */
using Evredor.AppToolkit.Platform.Models;

namespace Evredor.AppToolkit.Platform.Contracts;

public interface IAccountManager
{
    Account? CurrentAccount { get; }
}
