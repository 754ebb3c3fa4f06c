namespace Evredor.Platform.Core.Platform_Core_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Media;
    using XamlParseException = Microsoft.UI.Xaml.Markup.XamlParseException;
    
    
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 1.0.0.0")]
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;
            switch (longMemberName)
            {
                case "Microsoft.UI.Xaml.Controls.XamlControlsResources.UseCompactResources":
                XamlUserType owner0 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources");
                xamlMember = new XamlMember(this, "UseCompactResources", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_0_XamlControlsResources_UseCompactResources;
                xamlMember.Setter = set_0_XamlControlsResources_UseCompactResources;
                break;

                case "Microsoft.UI.Xaml.Thickness.Left":
                XamlUserType owner1 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new XamlMember(this, "Left", "Double");
                xamlMember.Getter = get_1_Thickness_Left;
                xamlMember.Setter = set_1_Thickness_Left;
                break;

                case "Microsoft.UI.Xaml.Thickness.Top":
                XamlUserType owner2 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new XamlMember(this, "Top", "Double");
                xamlMember.Getter = get_2_Thickness_Top;
                xamlMember.Setter = set_2_Thickness_Top;
                break;

                case "Microsoft.UI.Xaml.Thickness.Right":
                XamlUserType owner3 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new XamlMember(this, "Right", "Double");
                xamlMember.Getter = get_3_Thickness_Right;
                xamlMember.Setter = set_3_Thickness_Right;
                break;

                case "Microsoft.UI.Xaml.Thickness.Bottom":
                XamlUserType owner4 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new XamlMember(this, "Bottom", "Double");
                xamlMember.Getter = get_4_Thickness_Bottom;
                xamlMember.Setter = set_4_Thickness_Bottom;
                break;

                case "Windows.UI.Color.A":
                XamlUserType owner5 = (XamlUserType) this.GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new XamlMember(this, "A", "Byte");
                xamlMember.Getter = get_5_Color_A;
                xamlMember.Setter = set_5_Color_A;
                break;

                case "Windows.UI.Color.R":
                XamlUserType owner6 = (XamlUserType) this.GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new XamlMember(this, "R", "Byte");
                xamlMember.Getter = get_6_Color_R;
                xamlMember.Setter = set_6_Color_R;
                break;

                case "Windows.UI.Color.G":
                XamlUserType owner7 = (XamlUserType) this.GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new XamlMember(this, "G", "Byte");
                xamlMember.Getter = get_7_Color_G;
                xamlMember.Setter = set_7_Color_G;
                break;

                case "Windows.UI.Color.B":
                XamlUserType owner8 = (XamlUserType) this.GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new XamlMember(this, "B", "Byte");
                xamlMember.Getter = get_8_Color_B;
                xamlMember.Setter = set_8_Color_B;
                break;

                case "Microsoft.UI.Xaml.CornerRadius.TopLeft":
                XamlUserType owner9 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius");
                xamlMember = new XamlMember(this, "TopLeft", "Double");
                xamlMember.Getter = get_9_CornerRadius_TopLeft;
                xamlMember.Setter = set_9_CornerRadius_TopLeft;
                break;

                case "Microsoft.UI.Xaml.CornerRadius.TopRight":
                XamlUserType owner10 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius");
                xamlMember = new XamlMember(this, "TopRight", "Double");
                xamlMember.Getter = get_10_CornerRadius_TopRight;
                xamlMember.Setter = set_10_CornerRadius_TopRight;
                break;

                case "Microsoft.UI.Xaml.CornerRadius.BottomRight":
                XamlUserType owner11 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius");
                xamlMember = new XamlMember(this, "BottomRight", "Double");
                xamlMember.Getter = get_11_CornerRadius_BottomRight;
                xamlMember.Setter = set_11_CornerRadius_BottomRight;
                break;

                case "Microsoft.UI.Xaml.CornerRadius.BottomLeft":
                XamlUserType owner12 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.CornerRadius");
                xamlMember = new XamlMember(this, "BottomLeft", "Double");
                xamlMember.Getter = get_12_CornerRadius_BottomLeft;
                xamlMember.Setter = set_12_CornerRadius_BottomLeft;
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.IsActive":
                XamlUserType owner13 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new XamlMember(this, "IsActive", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_13_ProgressRing_IsActive;
                xamlMember.Setter = set_13_ProgressRing_IsActive;
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.IsIndeterminate":
                XamlUserType owner14 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new XamlMember(this, "IsIndeterminate", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_14_ProgressRing_IsIndeterminate;
                xamlMember.Setter = set_14_ProgressRing_IsIndeterminate;
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.Maximum":
                XamlUserType owner15 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new XamlMember(this, "Maximum", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_15_ProgressRing_Maximum;
                xamlMember.Setter = set_15_ProgressRing_Maximum;
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.Minimum":
                XamlUserType owner16 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new XamlMember(this, "Minimum", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_16_ProgressRing_Minimum;
                xamlMember.Setter = set_16_ProgressRing_Minimum;
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.TemplateSettings":
                XamlUserType owner17 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings");
                xamlMember.Getter = get_17_ProgressRing_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressRing.Value":
                XamlUserType owner18 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                xamlMember = new XamlMember(this, "Value", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_18_ProgressRing_Value;
                xamlMember.Setter = set_18_ProgressRing_Value;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.NextButtonVisibility":
                XamlUserType owner19 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "NextButtonVisibility", "Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_19_PipsPager_NextButtonVisibility;
                xamlMember.Setter = set_19_PipsPager_NextButtonVisibility;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.NumberOfPages":
                XamlUserType owner20 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "NumberOfPages", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_20_PipsPager_NumberOfPages;
                xamlMember.Setter = set_20_PipsPager_NumberOfPages;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.PreviousButtonVisibility":
                XamlUserType owner21 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "PreviousButtonVisibility", "Microsoft.UI.Xaml.Controls.PipsPagerButtonVisibility");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_21_PipsPager_PreviousButtonVisibility;
                xamlMember.Setter = set_21_PipsPager_PreviousButtonVisibility;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.SelectedPageIndex":
                XamlUserType owner22 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "SelectedPageIndex", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_22_PipsPager_SelectedPageIndex;
                xamlMember.Setter = set_22_PipsPager_SelectedPageIndex;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.MaxVisiblePips":
                XamlUserType owner23 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "MaxVisiblePips", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_23_PipsPager_MaxVisiblePips;
                xamlMember.Setter = set_23_PipsPager_MaxVisiblePips;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.NextButtonStyle":
                XamlUserType owner24 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "NextButtonStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_24_PipsPager_NextButtonStyle;
                xamlMember.Setter = set_24_PipsPager_NextButtonStyle;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.NormalPipStyle":
                XamlUserType owner25 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "NormalPipStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_25_PipsPager_NormalPipStyle;
                xamlMember.Setter = set_25_PipsPager_NormalPipStyle;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.Orientation":
                XamlUserType owner26 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_26_PipsPager_Orientation;
                xamlMember.Setter = set_26_PipsPager_Orientation;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.PreviousButtonStyle":
                XamlUserType owner27 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "PreviousButtonStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_27_PipsPager_PreviousButtonStyle;
                xamlMember.Setter = set_27_PipsPager_PreviousButtonStyle;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.SelectedPipStyle":
                XamlUserType owner28 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "SelectedPipStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_28_PipsPager_SelectedPipStyle;
                xamlMember.Setter = set_28_PipsPager_SelectedPipStyle;
                break;

                case "Microsoft.UI.Xaml.Controls.PipsPager.TemplateSettings":
                XamlUserType owner29 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PipsPager");
                xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.PipsPagerTemplateSettings");
                xamlMember.Getter = get_29_PipsPager_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.Shared.AppViewHeader.AppName":
                XamlUserType owner30 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Shared.AppViewHeader");
                xamlMember = new XamlMember(this, "AppName", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_30_AppViewHeader_AppName;
                xamlMember.Setter = set_30_AppViewHeader_AppName;
                break;

                case "Evredor.Platform.Core.Views.Shared.AppViewHeader.CloseCommand":
                XamlUserType owner31 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Shared.AppViewHeader");
                xamlMember = new XamlMember(this, "CloseCommand", "System.Windows.Input.ICommand");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_31_AppViewHeader_CloseCommand;
                xamlMember.Setter = set_31_AppViewHeader_CloseCommand;
                break;

                case "Evredor.Platform.Core.Views.Shared.AppViewHeader.LogoPath":
                XamlUserType owner32 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Shared.AppViewHeader");
                xamlMember = new XamlMember(this, "LogoPath", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_32_AppViewHeader_LogoPath;
                xamlMember.Setter = set_32_AppViewHeader_LogoPath;
                break;

                case "Evredor.Platform.Core.Views.Shared.AppViewHeader.TextBlockMaxWidth":
                XamlUserType owner33 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Shared.AppViewHeader");
                xamlMember = new XamlMember(this, "TextBlockMaxWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_33_AppViewHeader_TextBlockMaxWidth;
                xamlMember.Setter = set_33_AppViewHeader_TextBlockMaxWidth;
                break;

                case "Evredor.Platform.Core.Views.Shared.VersionStatusLabel.VersionStatus":
                XamlUserType owner34 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Shared.VersionStatusLabel");
                xamlMember = new XamlMember(this, "VersionStatus", "System.Nullable`1<Boolean>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_34_VersionStatusLabel_VersionStatus;
                xamlMember.Setter = set_34_VersionStatusLabel_VersionStatus;
                break;

                case "Evredor.Platform.Core.Views.Shared.VersionStatusLabel.BackgroundColor":
                XamlUserType owner35 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Shared.VersionStatusLabel");
                xamlMember = new XamlMember(this, "BackgroundColor", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_35_VersionStatusLabel_BackgroundColor;
                xamlMember.Setter = set_35_VersionStatusLabel_BackgroundColor;
                break;

                case "Evredor.Platform.Core.Views.Components.HardwareLabelComponent.LabelState":
                XamlUserType owner36 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.HardwareLabelComponent");
                xamlMember = new XamlMember(this, "LabelState", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_36_HardwareLabelComponent_LabelState;
                xamlMember.Setter = set_36_HardwareLabelComponent_LabelState;
                break;

                case "Evredor.Platform.Core.Views.Components.HardwareLabelComponent.BackgroundColor":
                XamlUserType owner37 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.HardwareLabelComponent");
                xamlMember = new XamlMember(this, "BackgroundColor", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_37_HardwareLabelComponent_BackgroundColor;
                xamlMember.Setter = set_37_HardwareLabelComponent_BackgroundColor;
                break;

                case "Microsoft.UI.Xaml.Controls.ImageIcon.Source":
                XamlUserType owner38 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ImageIcon");
                xamlMember = new XamlMember(this, "Source", "Microsoft.UI.Xaml.Media.ImageSource");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_38_ImageIcon_Source;
                xamlMember.Setter = set_38_ImageIcon_Source;
                break;

                case "Evredor.Platform.Core.Views.AppOverviewPage.ViewModel":
                XamlUserType owner39 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.AppOverviewPage");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.AppOverviewViewModel");
                xamlMember.Getter = get_39_AppOverviewPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.Components.AccountGrid.ViewModel":
                XamlUserType owner40 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.AccountGrid");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.SettingsViewModel");
                xamlMember.Getter = get_40_AccountGrid_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.Components.AppLabelComponent.LabelState":
                XamlUserType owner41 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.AppLabelComponent");
                xamlMember = new XamlMember(this, "LabelState", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_41_AppLabelComponent_LabelState;
                xamlMember.Setter = set_41_AppLabelComponent_LabelState;
                break;

                case "Evredor.Platform.Core.Views.Components.AppLabelComponent.BackgroundColor":
                XamlUserType owner42 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.AppLabelComponent");
                xamlMember = new XamlMember(this, "BackgroundColor", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_42_AppLabelComponent_BackgroundColor;
                xamlMember.Setter = set_42_AppLabelComponent_BackgroundColor;
                break;

                case "Evredor.Platform.Core.Views.Components.DockerLabelComponent.LabelState":
                XamlUserType owner43 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.DockerLabelComponent");
                xamlMember = new XamlMember(this, "LabelState", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_43_DockerLabelComponent_LabelState;
                xamlMember.Setter = set_43_DockerLabelComponent_LabelState;
                break;

                case "Evredor.Platform.Core.Views.Components.DockerLabelComponent.BackgroundColor":
                XamlUserType owner44 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.DockerLabelComponent");
                xamlMember = new XamlMember(this, "BackgroundColor", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_44_DockerLabelComponent_BackgroundColor;
                xamlMember.Setter = set_44_DockerLabelComponent_BackgroundColor;
                break;

                case "Microsoft.UI.Xaml.Controls.Expander.Header":
                XamlUserType owner45 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                xamlMember = new XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_45_Expander_Header;
                xamlMember.Setter = set_45_Expander_Header;
                break;

                case "Microsoft.UI.Xaml.Controls.Expander.ExpandDirection":
                XamlUserType owner46 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                xamlMember = new XamlMember(this, "ExpandDirection", "Microsoft.UI.Xaml.Controls.ExpandDirection");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_46_Expander_ExpandDirection;
                xamlMember.Setter = set_46_Expander_ExpandDirection;
                break;

                case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplate":
                XamlUserType owner47 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_47_Expander_HeaderTemplate;
                xamlMember.Setter = set_47_Expander_HeaderTemplate;
                break;

                case "Microsoft.UI.Xaml.Controls.Expander.HeaderTemplateSelector":
                XamlUserType owner48 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                xamlMember = new XamlMember(this, "HeaderTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_48_Expander_HeaderTemplateSelector;
                xamlMember.Setter = set_48_Expander_HeaderTemplateSelector;
                break;

                case "Microsoft.UI.Xaml.Controls.Expander.IsExpanded":
                XamlUserType owner49 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_49_Expander_IsExpanded;
                xamlMember.Setter = set_49_Expander_IsExpanded;
                break;

                case "Microsoft.UI.Xaml.Controls.Expander.TemplateSettings":
                XamlUserType owner50 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Expander");
                xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings");
                xamlMember.Getter = get_50_Expander_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.Components.LicensesGrid.ViewModel":
                XamlUserType owner51 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.LicensesGrid");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.SettingsViewModel");
                xamlMember.Getter = get_51_LicensesGrid_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressBar.IsIndeterminate":
                XamlUserType owner52 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new XamlMember(this, "IsIndeterminate", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_52_ProgressBar_IsIndeterminate;
                xamlMember.Setter = set_52_ProgressBar_IsIndeterminate;
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowPaused":
                XamlUserType owner53 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new XamlMember(this, "ShowPaused", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_53_ProgressBar_ShowPaused;
                xamlMember.Setter = set_53_ProgressBar_ShowPaused;
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowError":
                XamlUserType owner54 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new XamlMember(this, "ShowError", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_54_ProgressBar_ShowError;
                xamlMember.Setter = set_54_ProgressBar_ShowError;
                break;

                case "Microsoft.UI.Xaml.Controls.ProgressBar.TemplateSettings":
                XamlUserType owner55 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings");
                xamlMember.Getter = get_55_ProgressBar_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.Components.MapStatusLabelComponent.LabelState":
                XamlUserType owner56 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.MapStatusLabelComponent");
                xamlMember = new XamlMember(this, "LabelState", "Evredor.Platform.ResourceManager.Models.MapState");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_56_MapStatusLabelComponent_LabelState;
                xamlMember.Setter = set_56_MapStatusLabelComponent_LabelState;
                break;

                case "Evredor.Platform.Core.Views.Components.MapStatusLabelComponent.BackgroundColor":
                XamlUserType owner57 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.MapStatusLabelComponent");
                xamlMember = new XamlMember(this, "BackgroundColor", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_57_MapStatusLabelComponent_BackgroundColor;
                xamlMember.Setter = set_57_MapStatusLabelComponent_BackgroundColor;
                break;

                case "Evredor.Platform.Core.Views.Components.MapSettingsGrid.ViewModel":
                XamlUserType owner58 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.Components.MapSettingsGrid");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.SettingsViewModel");
                xamlMember.Getter = get_58_MapSettingsGrid_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.LoginPage.ViewModel":
                XamlUserType owner59 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.LoginPage");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.LoginViewModel");
                xamlMember.Getter = get_59_LoginPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "WinUIEx.WindowEx.WindowContent":
                XamlUserType owner60 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "WindowContent", "Object");
                xamlMember.Getter = get_60_WindowEx_WindowContent;
                xamlMember.Setter = set_60_WindowEx_WindowContent;
                break;

                case "WinUIEx.WindowEx.MinHeight":
                XamlUserType owner61 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "MinHeight", "Double");
                xamlMember.Getter = get_61_WindowEx_MinHeight;
                xamlMember.Setter = set_61_WindowEx_MinHeight;
                break;

                case "WinUIEx.WindowEx.MinWidth":
                XamlUserType owner62 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "MinWidth", "Double");
                xamlMember.Getter = get_62_WindowEx_MinWidth;
                xamlMember.Setter = set_62_WindowEx_MinWidth;
                break;

                case "WinUIEx.WindowEx.Backdrop":
                XamlUserType owner63 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "Backdrop", "WinUIEx.SystemBackdrop");
                xamlMember.Getter = get_63_WindowEx_Backdrop;
                xamlMember.Setter = set_63_WindowEx_Backdrop;
                break;

                case "WinUIEx.WindowEx.AppWindow":
                XamlUserType owner64 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "AppWindow", "Microsoft.UI.Windowing.AppWindow");
                xamlMember.Getter = get_64_WindowEx_AppWindow;
                xamlMember.SetIsReadOnly();
                break;

                case "WinUIEx.WindowEx.TaskBarIcon":
                XamlUserType owner65 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "TaskBarIcon", "WinUIEx.Icon");
                xamlMember.Getter = get_65_WindowEx_TaskBarIcon;
                xamlMember.Setter = set_65_WindowEx_TaskBarIcon;
                break;

                case "WinUIEx.WindowEx.Title":
                XamlUserType owner66 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "Title", "String");
                xamlMember.Getter = get_66_WindowEx_Title;
                xamlMember.Setter = set_66_WindowEx_Title;
                break;

                case "WinUIEx.WindowEx.PersistenceId":
                XamlUserType owner67 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "PersistenceId", "String");
                xamlMember.Getter = get_67_WindowEx_PersistenceId;
                xamlMember.Setter = set_67_WindowEx_PersistenceId;
                break;

                case "WinUIEx.WindowEx.IsTitleBarVisible":
                XamlUserType owner68 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "IsTitleBarVisible", "Boolean");
                xamlMember.Getter = get_68_WindowEx_IsTitleBarVisible;
                xamlMember.Setter = set_68_WindowEx_IsTitleBarVisible;
                break;

                case "WinUIEx.WindowEx.IsMinimizable":
                XamlUserType owner69 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "IsMinimizable", "Boolean");
                xamlMember.Getter = get_69_WindowEx_IsMinimizable;
                xamlMember.Setter = set_69_WindowEx_IsMinimizable;
                break;

                case "WinUIEx.WindowEx.IsMaximizable":
                XamlUserType owner70 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "IsMaximizable", "Boolean");
                xamlMember.Getter = get_70_WindowEx_IsMaximizable;
                xamlMember.Setter = set_70_WindowEx_IsMaximizable;
                break;

                case "WinUIEx.WindowEx.IsResizable":
                XamlUserType owner71 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "IsResizable", "Boolean");
                xamlMember.Getter = get_71_WindowEx_IsResizable;
                xamlMember.Setter = set_71_WindowEx_IsResizable;
                break;

                case "WinUIEx.WindowEx.IsShownInSwitchers":
                XamlUserType owner72 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "IsShownInSwitchers", "Boolean");
                xamlMember.Getter = get_72_WindowEx_IsShownInSwitchers;
                xamlMember.Setter = set_72_WindowEx_IsShownInSwitchers;
                break;

                case "WinUIEx.WindowEx.IsAlwaysOnTop":
                XamlUserType owner73 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "IsAlwaysOnTop", "Boolean");
                xamlMember.Getter = get_73_WindowEx_IsAlwaysOnTop;
                xamlMember.Setter = set_73_WindowEx_IsAlwaysOnTop;
                break;

                case "WinUIEx.WindowEx.Presenter":
                XamlUserType owner74 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "Presenter", "Microsoft.UI.Windowing.AppWindowPresenter");
                xamlMember.Getter = get_74_WindowEx_Presenter;
                xamlMember.SetIsReadOnly();
                break;

                case "WinUIEx.WindowEx.PresenterKind":
                XamlUserType owner75 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "PresenterKind", "Microsoft.UI.Windowing.AppWindowPresenterKind");
                xamlMember.Getter = get_75_WindowEx_PresenterKind;
                xamlMember.Setter = set_75_WindowEx_PresenterKind;
                break;

                case "WinUIEx.WindowEx.Width":
                XamlUserType owner76 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "Width", "Double");
                xamlMember.Getter = get_76_WindowEx_Width;
                xamlMember.Setter = set_76_WindowEx_Width;
                break;

                case "WinUIEx.WindowEx.Height":
                XamlUserType owner77 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "Height", "Double");
                xamlMember.Getter = get_77_WindowEx_Height;
                xamlMember.Setter = set_77_WindowEx_Height;
                break;

                case "WinUIEx.WindowEx.MaxWidth":
                XamlUserType owner78 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "MaxWidth", "Double");
                xamlMember.Getter = get_78_WindowEx_MaxWidth;
                xamlMember.Setter = set_78_WindowEx_MaxWidth;
                break;

                case "WinUIEx.WindowEx.MaxHeight":
                XamlUserType owner79 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.WindowEx");
                xamlMember = new XamlMember(this, "MaxHeight", "Double");
                xamlMember.Getter = get_79_WindowEx_MaxHeight;
                xamlMember.Setter = set_79_WindowEx_MaxHeight;
                break;

                case "WinUIEx.MicaSystemBackdrop.Kind":
                XamlUserType owner80 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.MicaSystemBackdrop");
                xamlMember = new XamlMember(this, "Kind", "Microsoft.UI.Composition.SystemBackdrops.MicaKind");
                xamlMember.Getter = get_80_MicaSystemBackdrop_Kind;
                xamlMember.Setter = set_80_MicaSystemBackdrop_Kind;
                break;

                case "WinUIEx.MicaSystemBackdrop.IsSupported":
                XamlUserType owner81 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.MicaSystemBackdrop");
                xamlMember = new XamlMember(this, "IsSupported", "Boolean");
                xamlMember.Getter = get_81_MicaSystemBackdrop_IsSupported;
                xamlMember.SetIsReadOnly();
                break;

                case "WinUIEx.SystemBackdrop.DarkTintColor":
                XamlUserType owner82 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.SystemBackdrop");
                xamlMember = new XamlMember(this, "DarkTintColor", "Windows.UI.Color");
                xamlMember.Getter = get_82_SystemBackdrop_DarkTintColor;
                xamlMember.Setter = set_82_SystemBackdrop_DarkTintColor;
                break;

                case "WinUIEx.SystemBackdrop.LightTintColor":
                XamlUserType owner83 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.SystemBackdrop");
                xamlMember = new XamlMember(this, "LightTintColor", "Windows.UI.Color");
                xamlMember.Getter = get_83_SystemBackdrop_LightTintColor;
                xamlMember.Setter = set_83_SystemBackdrop_LightTintColor;
                break;

                case "WinUIEx.SystemBackdrop.DarkFallbackColor":
                XamlUserType owner84 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.SystemBackdrop");
                xamlMember = new XamlMember(this, "DarkFallbackColor", "Windows.UI.Color");
                xamlMember.Getter = get_84_SystemBackdrop_DarkFallbackColor;
                xamlMember.Setter = set_84_SystemBackdrop_DarkFallbackColor;
                break;

                case "WinUIEx.SystemBackdrop.LightFallbackColor":
                XamlUserType owner85 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.SystemBackdrop");
                xamlMember = new XamlMember(this, "LightFallbackColor", "Windows.UI.Color");
                xamlMember.Getter = get_85_SystemBackdrop_LightFallbackColor;
                xamlMember.Setter = set_85_SystemBackdrop_LightFallbackColor;
                break;

                case "WinUIEx.SystemBackdrop.DarkTintOpacity":
                XamlUserType owner86 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.SystemBackdrop");
                xamlMember = new XamlMember(this, "DarkTintOpacity", "Double");
                xamlMember.Getter = get_86_SystemBackdrop_DarkTintOpacity;
                xamlMember.Setter = set_86_SystemBackdrop_DarkTintOpacity;
                break;

                case "WinUIEx.SystemBackdrop.LightTintOpacity":
                XamlUserType owner87 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.SystemBackdrop");
                xamlMember = new XamlMember(this, "LightTintOpacity", "Double");
                xamlMember.Getter = get_87_SystemBackdrop_LightTintOpacity;
                xamlMember.Setter = set_87_SystemBackdrop_LightTintOpacity;
                break;

                case "WinUIEx.SystemBackdrop.DarkLuminosityOpacity":
                XamlUserType owner88 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.SystemBackdrop");
                xamlMember = new XamlMember(this, "DarkLuminosityOpacity", "Double");
                xamlMember.Getter = get_88_SystemBackdrop_DarkLuminosityOpacity;
                xamlMember.Setter = set_88_SystemBackdrop_DarkLuminosityOpacity;
                break;

                case "WinUIEx.SystemBackdrop.LightLuminosityOpacity":
                XamlUserType owner89 = (XamlUserType) this.GetXamlTypeByName("WinUIEx.SystemBackdrop");
                xamlMember = new XamlMember(this, "LightLuminosityOpacity", "Double");
                xamlMember.Getter = get_89_SystemBackdrop_LightLuminosityOpacity;
                xamlMember.Setter = set_89_SystemBackdrop_LightLuminosityOpacity;
                break;

                case "Evredor.Platform.Core.Views.ManualsPage.ViewModel":
                XamlUserType owner90 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.ManualsPage");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.ManualsViewModel");
                xamlMember.Getter = get_90_ManualsPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.OfflineWelcomePage.ViewModel":
                XamlUserType owner91 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.OfflineWelcomePage");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.OfflineWelcomeViewModel");
                xamlMember.Getter = get_91_OfflineWelcomePage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                XamlUserType owner92 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_92_NavigationView_IsBackButtonVisible;
                xamlMember.Setter = set_92_NavigationView_IsBackButtonVisible;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                XamlUserType owner93 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_93_NavigationView_IsPaneToggleButtonVisible;
                xamlMember.Setter = set_93_NavigationView_IsPaneToggleButtonVisible;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                XamlUserType owner94 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "IsSettingsVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_94_NavigationView_IsSettingsVisible;
                xamlMember.Setter = set_94_NavigationView_IsSettingsVisible;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                XamlUserType owner95 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "OpenPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_95_NavigationView_OpenPaneLength;
                xamlMember.Setter = set_95_NavigationView_OpenPaneLength;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                XamlUserType owner96 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_96_NavigationView_PaneDisplayMode;
                xamlMember.Setter = set_96_NavigationView_PaneDisplayMode;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                XamlUserType owner97 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_97_NavigationView_MenuItems;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                XamlUserType owner98 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_98_NavigationView_PaneFooter;
                xamlMember.Setter = set_98_NavigationView_PaneFooter;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                XamlUserType owner99 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "AlwaysShowHeader", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_99_NavigationView_AlwaysShowHeader;
                xamlMember.Setter = set_99_NavigationView_AlwaysShowHeader;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                XamlUserType owner100 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_100_NavigationView_AutoSuggestBox;
                xamlMember.Setter = set_100_NavigationView_AutoSuggestBox;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                XamlUserType owner101 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "CompactModeThresholdWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_101_NavigationView_CompactModeThresholdWidth;
                xamlMember.Setter = set_101_NavigationView_CompactModeThresholdWidth;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                XamlUserType owner102 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "CompactPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_102_NavigationView_CompactPaneLength;
                xamlMember.Setter = set_102_NavigationView_CompactPaneLength;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                XamlUserType owner103 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_103_NavigationView_ContentOverlay;
                xamlMember.Setter = set_103_NavigationView_ContentOverlay;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                XamlUserType owner104 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_104_NavigationView_DisplayMode;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                XamlUserType owner105 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_105_NavigationView_ExpandedModeThresholdWidth;
                xamlMember.Setter = set_105_NavigationView_ExpandedModeThresholdWidth;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                XamlUserType owner106 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_106_NavigationView_FooterMenuItems;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                XamlUserType owner107 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "FooterMenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_107_NavigationView_FooterMenuItemsSource;
                xamlMember.Setter = set_107_NavigationView_FooterMenuItemsSource;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                XamlUserType owner108 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_108_NavigationView_Header;
                xamlMember.Setter = set_108_NavigationView_Header;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                XamlUserType owner109 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_109_NavigationView_HeaderTemplate;
                xamlMember.Setter = set_109_NavigationView_HeaderTemplate;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                XamlUserType owner110 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "IsBackEnabled", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_110_NavigationView_IsBackEnabled;
                xamlMember.Setter = set_110_NavigationView_IsBackEnabled;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                XamlUserType owner111 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "IsPaneOpen", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_111_NavigationView_IsPaneOpen;
                xamlMember.Setter = set_111_NavigationView_IsPaneOpen;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                XamlUserType owner112 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "IsPaneVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_112_NavigationView_IsPaneVisible;
                xamlMember.Setter = set_112_NavigationView_IsPaneVisible;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                XamlUserType owner113 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_113_NavigationView_IsTitleBarAutoPaddingEnabled;
                xamlMember.Setter = set_113_NavigationView_IsTitleBarAutoPaddingEnabled;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                XamlUserType owner114 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_114_NavigationView_MenuItemContainerStyle;
                xamlMember.Setter = set_114_NavigationView_MenuItemContainerStyle;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                XamlUserType owner115 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_115_NavigationView_MenuItemContainerStyleSelector;
                xamlMember.Setter = set_115_NavigationView_MenuItemContainerStyleSelector;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                XamlUserType owner116 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_116_NavigationView_MenuItemTemplate;
                xamlMember.Setter = set_116_NavigationView_MenuItemTemplate;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                XamlUserType owner117 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_117_NavigationView_MenuItemTemplateSelector;
                xamlMember.Setter = set_117_NavigationView_MenuItemTemplateSelector;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                XamlUserType owner118 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "MenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_118_NavigationView_MenuItemsSource;
                xamlMember.Setter = set_118_NavigationView_MenuItemsSource;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                XamlUserType owner119 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_119_NavigationView_OverflowLabelMode;
                xamlMember.Setter = set_119_NavigationView_OverflowLabelMode;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                XamlUserType owner120 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_120_NavigationView_PaneCustomContent;
                xamlMember.Setter = set_120_NavigationView_PaneCustomContent;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                XamlUserType owner121 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_121_NavigationView_PaneHeader;
                xamlMember.Setter = set_121_NavigationView_PaneHeader;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                XamlUserType owner122 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "PaneTitle", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_122_NavigationView_PaneTitle;
                xamlMember.Setter = set_122_NavigationView_PaneTitle;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                XamlUserType owner123 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_123_NavigationView_PaneToggleButtonStyle;
                xamlMember.Setter = set_123_NavigationView_PaneToggleButtonStyle;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                XamlUserType owner124 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "SelectedItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_124_NavigationView_SelectedItem;
                xamlMember.Setter = set_124_NavigationView_SelectedItem;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                XamlUserType owner125 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_125_NavigationView_SelectionFollowsFocus;
                xamlMember.Setter = set_125_NavigationView_SelectionFollowsFocus;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                XamlUserType owner126 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "SettingsItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_126_NavigationView_SettingsItem;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                XamlUserType owner127 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_127_NavigationView_ShoulderNavigationEnabled;
                xamlMember.Setter = set_127_NavigationView_ShoulderNavigationEnabled;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                XamlUserType owner128 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_128_NavigationView_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.Icon":
                XamlUserType owner129 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_129_NavigationViewItem_Icon;
                xamlMember.Setter = set_129_NavigationViewItem_Icon;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.CompactPaneLength":
                XamlUserType owner130 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "CompactPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_130_NavigationViewItem_CompactPaneLength;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.HasUnrealizedChildren":
                XamlUserType owner131 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_131_NavigationViewItem_HasUnrealizedChildren;
                xamlMember.Setter = set_131_NavigationViewItem_HasUnrealizedChildren;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.InfoBadge":
                XamlUserType owner132 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "InfoBadge", "Microsoft.UI.Xaml.Controls.InfoBadge");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_132_NavigationViewItem_InfoBadge;
                xamlMember.Setter = set_132_NavigationViewItem_InfoBadge;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsChildSelected":
                XamlUserType owner133 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "IsChildSelected", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_133_NavigationViewItem_IsChildSelected;
                xamlMember.Setter = set_133_NavigationViewItem_IsChildSelected;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsExpanded":
                XamlUserType owner134 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_134_NavigationViewItem_IsExpanded;
                xamlMember.Setter = set_134_NavigationViewItem_IsExpanded;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItems":
                XamlUserType owner135 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_135_NavigationViewItem_MenuItems;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItemsSource":
                XamlUserType owner136 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "MenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_136_NavigationViewItem_MenuItemsSource;
                xamlMember.Setter = set_136_NavigationViewItem_MenuItemsSource;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.SelectsOnInvoked":
                XamlUserType owner137 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new XamlMember(this, "SelectsOnInvoked", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_137_NavigationViewItem_SelectsOnInvoked;
                xamlMember.Setter = set_137_NavigationViewItem_SelectsOnInvoked;
                break;

                case "Microsoft.UI.Xaml.Controls.NavigationViewItemBase.IsSelected":
                XamlUserType owner138 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase");
                xamlMember = new XamlMember(this, "IsSelected", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_138_NavigationViewItemBase_IsSelected;
                xamlMember.Setter = set_138_NavigationViewItemBase_IsSelected;
                break;

                case "Evredor.Platform.Core.Views.SettingsPage.ViewModel":
                XamlUserType owner139 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.SettingsPage");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.SettingsViewModel");
                xamlMember.Getter = get_139_SettingsPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Microsoft.UI.Xaml.Controls.InfoBadge.Value":
                XamlUserType owner140 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBadge");
                xamlMember = new XamlMember(this, "Value", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_140_InfoBadge_Value;
                xamlMember.Setter = set_140_InfoBadge_Value;
                break;

                case "Microsoft.UI.Xaml.Controls.InfoBadge.IconSource":
                XamlUserType owner141 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBadge");
                xamlMember = new XamlMember(this, "IconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_141_InfoBadge_IconSource;
                xamlMember.Setter = set_141_InfoBadge_IconSource;
                break;

                case "Microsoft.UI.Xaml.Controls.InfoBadge.TemplateSettings":
                XamlUserType owner142 = (XamlUserType) this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBadge");
                xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_142_InfoBadge_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.ShellPage.ViewModel":
                XamlUserType owner143 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.ShellPage");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.ShellViewModel");
                xamlMember.Getter = get_143_ShellPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.SoftwareCenterPage.ViewModel":
                XamlUserType owner144 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.SoftwareCenterPage");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.SoftwareCenterViewModel");
                xamlMember.Getter = get_144_SoftwareCenterPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;

                case "Evredor.Platform.Core.Views.WebServerPage.ViewModel":
                XamlUserType owner145 = (XamlUserType) this.GetXamlTypeByName("Evredor.Platform.Core.Views.WebServerPage");
                xamlMember = new XamlMember(this, "ViewModel", "Evredor.Platform.Core.ViewModels.WebServerViewModel");
                xamlMember.Getter = get_145_WebServerPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            }
            return xamlMember;
        }
    }
}
