/*
 * Checks BasePageService's view-model-to-page table through a subclass whose ConfigureMappings
 * runs a lambda of Map calls. A mapped view model's full name resolves to its page type and an
 * unknown name throws. Mapping one view model or one page twice also throws, while
 * ConfigureMappings runs.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Evredor.AppToolkit.WinUI3.Services;

namespace PlatformHub.Tests;

public class BasePageServiceTests
{
    private class OverviewViewModel : ObservableObject;
    private class SettingsViewModel : ObservableObject;
    private class OverviewPage;
    private class SettingsPage;

    private class PageService(Action<PageService> mappings) : BasePageService
    {
        public override void ConfigureMappings() => mappings(this);
        public void MapPage<TViewModel, TView>() where TViewModel : ObservableObject => Map<TViewModel, TView>();
    }

    [Fact]
    public void MappedViewModel_ResolvesToItsPage_AndAnUnknownKeyIsRefused()
    {
        var pageService = new PageService(p =>
        {
            p.MapPage<OverviewViewModel, OverviewPage>();
            p.MapPage<SettingsViewModel, SettingsPage>();
        });
        pageService.ConfigureMappings();

        // Lookup is by the view model's full type name as a string, not by the Type itself.
        Assert.Equal(typeof(SettingsPage), pageService.GetPageType(typeof(SettingsViewModel).FullName!));
        Assert.Throws<ArgumentException>(() => pageService.GetPageType("Unknown.ViewModel"));
    }

    [Fact]
    public void ViewModelOrPageMappedTwice_IsRefused()
    {
        // Each lambda maps the same view model, or the same page, a second time; the throw comes
        // from that second Map inside ConfigureMappings.
        Assert.Throws<ArgumentException>(() => new PageService(p =>
        {
            p.MapPage<OverviewViewModel, OverviewPage>();
            p.MapPage<OverviewViewModel, SettingsPage>();
        }).ConfigureMappings());

        Assert.Throws<ArgumentException>(() => new PageService(p =>
        {
            p.MapPage<OverviewViewModel, OverviewPage>();
            p.MapPage<SettingsViewModel, OverviewPage>();
        }).ConfigureMappings());
    }
}
