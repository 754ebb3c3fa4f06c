/*
 * Immutable record of a user's email, name, organization and employee flag.
 */
namespace Evredor.AppToolkit.Platform.Models;

public record Account(string Email, bool IsEvredorEmployee, string FirstName, string LastName, string Organization);
