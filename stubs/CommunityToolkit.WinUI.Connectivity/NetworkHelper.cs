// Stand-in for CommunityToolkit.WinUI.Connectivity's NetworkHelper, which no registry here
// serves. Only the members the platform calls; it asks the operating system whether a network
// connection is up.
using System.Net.NetworkInformation;

namespace CommunityToolkit.WinUI.Connectivity;

public class ConnectionInformation
{
    public bool IsInternetAvailable => NetworkInterface.GetIsNetworkAvailable();
}

public class NetworkHelper
{
    public static NetworkHelper Instance { get; } = new();

    public ConnectionInformation ConnectionInformation { get; } = new();
}
