#pragma warning disable 1591

namespace Evredor.Platform.Core.Platform_Core_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object Activate_130_InfoBadgeTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings(); }
        private object Activate_127_PlatformBarButton() { return new global::Evredor.Platform.Core.Views.Shared.PlatformBarButton(); }
        private object Activate_20_InstallationStateToButtonTextConverter() { return new global::Evredor.Platform.Core.Converters.InstallationStateToButtonTextConverter(); }
        private object Activate_63_HardwareLabelComponent() { return new global::Evredor.Platform.Core.Views.Components.HardwareLabelComponent(); }
        private object Activate_136_WebServerViewModel() { return new global::Evredor.Platform.Core.ViewModels.WebServerViewModel(); }
        private object Activate_78_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander(); }
        private object Activate_120_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
        private object Activate_24_LicenseStatusToTextConverter() { return new global::Evredor.Platform.Core.Converters.LicenseStatusToTextConverter(); }
        private object Activate_107_OfflineWelcomePage() { return new global::Evredor.Platform.Core.Views.OfflineWelcomePage(); }
        private object Activate_26_NotificationListToColorConverter() { return new global::Evredor.Platform.Core.Converters.NotificationListToColorConverter(); }
        private object Activate_88_LoadingDialogContent() { return new global::Evredor.Platform.Core.Views.Components.LoadingDialogContent(); }
        private object Activate_38_VersionToTextConverter() { return new global::Evredor.Platform.Core.Converters.VersionToTextConverter(); }
        private object Activate_29_NotificationListToTextColorConverter() { return new global::Evredor.Platform.Core.Converters.NotificationListToTextColorConverter(); }
        private object Activate_123_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }
        private object Activate_84_LicensesGrid() { return new global::Evredor.Platform.Core.Views.Components.LicensesGrid(); }
        private object Activate_11_AppInstallationStateToTextColorConverter() { return new global::Evredor.Platform.Core.Converters.AppInstallationStateToTextColorConverter(); }
        private object Activate_36_SelectedAppToButtonEnabledStateConverter() { return new global::Evredor.Platform.Core.Converters.SelectedAppToButtonEnabledStateConverter(); }
        private object Activate_109_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
        private object Activate_56_AppViewHeader() { return new global::Evredor.Platform.Core.Views.Shared.AppViewHeader(); }
        private object Activate_128_PlatformListButton() { return new global::Evredor.Platform.Core.Views.Shared.PlatformListButton(); }
        private object Activate_60_VersionStatusLabel() { return new global::Evredor.Platform.Core.Views.Shared.VersionStatusLabel(); }
        private object Activate_19_InstallationStateToFontGlyphConverter() { return new global::Evredor.Platform.Core.Converters.InstallationStateToFontGlyphConverter(); }
        private object Activate_16_DockerStateToLabelTextConverter() { return new global::Evredor.Platform.Core.Converters.DockerStateToLabelTextConverter(); }
        private object Activate_28_NotificationSeverityToColorConverter() { return new global::Evredor.Platform.Core.Converters.NotificationSeverityToColorConverter(); }
        private object Activate_25_LicensesCountToTextConverter() { return new global::Evredor.Platform.Core.Converters.LicensesCountToTextConverter(); }
        private object Activate_67_AppOverviewPage() { return new global::Evredor.Platform.Core.Views.AppOverviewPage(); }
        private object Activate_12_AppStateToLabelColorConverter() { return new global::Evredor.Platform.Core.Converters.AppStateToLabelColorConverter(); }
        private object Activate_21_LicenseStatusToColorConverter() { return new global::Evredor.Platform.Core.Converters.LicenseStatusToColorConverter(); }
        private object Activate_37_SelectedManualToVisibilityConverter() { return new global::Evredor.Platform.Core.Converters.SelectedManualToVisibilityConverter(); }
        private object Activate_49_PipsPager() { return new global::Microsoft.UI.Xaml.Controls.PipsPager(); }
        private object Activate_27_NotificationListToVisibilityConverter() { return new global::Evredor.Platform.Core.Converters.NotificationListToVisibilityConverter(); }
        private object Activate_17_MapStateToLabelTextConverter() { return new global::Evredor.Platform.Core.Converters.MapStateToLabelTextConverter(); }
        private object Activate_104_MainWindow() { return new global::Evredor.Platform.Core.Views.MainWindow(); }
        private object Activate_124_SettingsPage() { return new global::Evredor.Platform.Core.Views.SettingsPage(); }
        private object Activate_95_WindowEx() { return new global::WinUIEx.WindowEx(); }
        private object Activate_105_ManualsPage() { return new global::Evredor.Platform.Core.Views.ManualsPage(); }
        private object Activate_14_AppStateToLabelTextConverter() { return new global::Evredor.Platform.Core.Converters.AppStateToLabelTextConverter(); }
        private object Activate_75_AppLabelComponent() { return new global::Evredor.Platform.Core.Views.Components.AppLabelComponent(); }
        private object Activate_133_SoftwareCenterPage() { return new global::Evredor.Platform.Core.Views.SoftwareCenterPage(); }
        private object Activate_85_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
        private object Activate_64_ImageIcon() { return new global::Microsoft.UI.Xaml.Controls.ImageIcon(); }
        private object Activate_70_BaseViewModel() { return new global::Evredor.Platform.Core.ViewModels.Base.BaseViewModel(); }
        private object Activate_10_NullToVisibilityConverter() { return new global::Evredor.AppToolkit.WinUI3.Converters.NullToVisibilityConverter(); }
        private object Activate_30_NullableStringToImageSrcConverter() { return new global::Evredor.Platform.Core.Converters.NullableStringToImageSrcConverter(); }
        private object Activate_73_AccountGrid() { return new global::Evredor.Platform.Core.Views.Components.AccountGrid(); }
        private object Activate_135_WebServerPage() { return new global::Evredor.Platform.Core.Views.WebServerPage(); }
        private object Activate_76_DockerLabelComponent() { return new global::Evredor.Platform.Core.Views.Components.DockerLabelComponent(); }
        private object Activate_121_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
        private object Activate_31_VersionStatusToColorConverter() { return new global::Evredor.Platform.Core.Converters.VersionStatusToColorConverter(); }
        private object Activate_89_MapStatusLabelComponent() { return new global::Evredor.Platform.Core.Views.Components.MapStatusLabelComponent(); }
        private object Activate_35_ProductLicenseToVersionTextConverter() { return new global::Evredor.Platform.Core.Converters.ProductLicenseToVersionTextConverter(); }
        private object Activate_45_ProgressRing() { return new global::Microsoft.UI.Xaml.Controls.ProgressRing(); }
        private object Activate_22_ManualUpdateVisibilityConverter() { return new global::Evredor.Platform.Core.Converters.ManualUpdateVisibilityConverter(); }
        private object Activate_13_MapStateToLabelColorConverter() { return new global::Evredor.Platform.Core.Converters.MapStateToLabelColorConverter(); }
        private object Activate_91_MapSettingsGrid() { return new global::Evredor.Platform.Core.Views.Components.MapSettingsGrid(); }
        private object Activate_32_VersionStatusToTextConverter() { return new global::Evredor.Platform.Core.Converters.VersionStatusToTextConverter(); }
        private object Activate_23_LicenseStatusToOpacityConverter() { return new global::Evredor.Platform.Core.Converters.LicenseStatusToOpacityConverter(); }
        private object Activate_34_NewestVersionTextConverter() { return new global::Evredor.Platform.Core.Converters.NewestVersionTextConverter(); }
        private object Activate_131_ShellPage() { return new global::Evredor.Platform.Core.Views.ShellPage(); }
        private object Activate_102_MicaSystemBackdrop() { return new global::WinUIEx.MicaSystemBackdrop(); }
        private object Activate_18_AccountToNameTextConverter() { return new global::Evredor.Platform.Core.Converters.AccountToNameTextConverter(); }
        private object Activate_15_HardwareStateToLabelTextConverter() { return new global::Evredor.Platform.Core.Converters.HardwareStateToLabelTextConverter(); }
        private object Activate_125_FlyoutButton() { return new global::Evredor.Platform.Core.Views.Shared.FlyoutButton(); }
        private object Activate_33_AppStateToToolTipTextConverter() { return new global::Evredor.Platform.Core.Converters.AppStateToToolTipTextConverter(); }
        private object Activate_92_LoadingPage() { return new global::Evredor.Platform.Core.Views.LoadingPage(); }
        private object Activate_93_LoginPage() { return new global::Evredor.Platform.Core.Views.LoginPage(); }
        private void MapAdd_0_XamlControlsResources(object instance, object key, object item) { ((global::System.Collections.Generic.IDictionary<object, object>)instance).Add(key, item); }
        private void VectorAdd_112_IList(object instance, object item) { ((global::System.Collections.Generic.ICollection<object>)instance).Add(item); }
    }
}
#pragma warning restore 1591
