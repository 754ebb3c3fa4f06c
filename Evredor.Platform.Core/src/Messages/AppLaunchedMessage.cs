using CommunityToolkit.Mvvm.Messaging.Messages;
using Evredor.AppToolkit.Platform.Contracts;

namespace Evredor.Platform.Core.Messages;

/// <summary>
/// Sent once a platform app has been loaded and launched.
/// </summary>
public class AppLaunchedMessage(IPlatformApp value) : ValueChangedMessage<IPlatformApp>(value);
