/*
 * Messenger payload carrying the new logged-in flag each time AccountService assigns it.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Evredor.Platform.Authentication.Messages;

public class LoginStatusChangedMessage : ValueChangedMessage<bool>
{
    public LoginStatusChangedMessage(bool value) : base(value)
    {
    }
}
