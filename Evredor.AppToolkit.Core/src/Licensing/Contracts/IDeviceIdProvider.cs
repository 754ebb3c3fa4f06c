namespace Evredor.AppToolkit.Core.Licensing.Contracts;

public interface IDeviceIdProvider
{
    /// <summary>
    /// The same id on every call on this machine.
    /// </summary>
    string Get();
}
