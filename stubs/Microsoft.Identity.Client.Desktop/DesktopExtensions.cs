// Stand-in for Microsoft.Identity.Client.Desktop, which no registry here serves. A sign-in
// service is not rebuilt: the builder is handed back as it is, so interactive sign-in uses the
// identity client's own default browser instead of an embedded one.
namespace Microsoft.Identity.Client.Desktop;

public static class DesktopExtensions
{
    public static PublicClientApplicationBuilder WithWindowsEmbeddedBrowserSupport(this PublicClientApplicationBuilder builder)
    {
        return builder;
    }
}
