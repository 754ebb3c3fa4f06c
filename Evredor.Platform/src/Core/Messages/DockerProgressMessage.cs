/*
 * Message that carries a single string value under the Docker-progress message type.
 */
namespace Evredor.Platform.Core.Messages;

public class DockerProgressMessage(string value)
    : CommunityToolkit.Mvvm.Messaging.Messages.ValueChangedMessage<string>(value);
