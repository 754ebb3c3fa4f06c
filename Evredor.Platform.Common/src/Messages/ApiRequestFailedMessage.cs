/*
 * Carries no data, so receivers can only react to its type.
 */
namespace Evredor.Platform.Common.Messages;
public class ApiRequestFailedMessage
{
}
