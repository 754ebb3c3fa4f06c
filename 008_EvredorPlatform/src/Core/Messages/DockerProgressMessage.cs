namespace Evredor.Platform.Core.Messages;

/// <summary>
/// Carries one container-setup progress text as the message value.
/// </summary>
public class DockerProgressMessage(string values) 
    : CommunityToolkit.Mvvm.Messaging.Messages.ValueChangedMessage<string>(values);
