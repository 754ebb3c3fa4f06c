using CommunityToolkit.Mvvm.Messaging.Messages;
using Evredor.AppToolkit.Platform.Contracts;

namespace Evredor.Platform.Core.Messages;

/// <summary>
/// Sent once a platform app has been closed and unloaded.
/// </summary>
public class AppClosedMessage(IPlatformApp value) : ValueChangedMessage<IPlatformApp>(value);
