// Stand-in for Microsoft.Identity.Client.Desktop, which no registry here serves. A sign-in
// service is not rebuilt: the builder is handed back as it is, so interactive sign-in falls back to
// the system browser, which refuses the non-loopback redirect address (see the README).
namespace Microsoft.Identity.Client.Desktop;

public static class DesktopExtensions
{
    public static PublicClientApplicationBuilder WithWindowsEmbeddedBrowserSupport(this PublicClientApplicationBuilder builder)
    {
        return builder;
    }
}
