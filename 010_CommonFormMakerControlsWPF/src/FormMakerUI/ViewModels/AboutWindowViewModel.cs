/*
 * Supplies the text shown in the About window: the version, an edition suffix, a registration line
 * and a shop link. The licence state is settled once in the constructor, where a LicenceChecker
 * over Model.LicensingAppData marks the app as licenced only when IsFreeUpdateTimeSpan returns
 * true. The VersionText and RegisteredFor getters also write LicInfo and IsLicInfoVisible, so
 * those two properties only get values after the getters have been read.
 */
using System;
using System.Windows;
using CalroTro;
using DALicencing.LicenceLogic;
using FormMakerUI.Properties;
using Resources = FormMakerUI.Properties.Resources;

namespace FormMakerUI.ViewModels;

public class AboutWindowViewModel : AViewModelBase
{
    private string _licInfo;
    private Visibility _isLicInfoVisiable;
    /// <summary>
    /// Stays false unless the constructor's check succeeds; both text getters branch on it.
    /// </summary>
    private readonly bool _isLicenced;

    public string Version => "4.19.0";

    public string VersionText
    {
        get
        {
            string result = "";

            // Store builds get no edition suffix and leave LicInfo unset, so the result stays
            // empty.
            if (!FormMakerLogic.Consts.WINSTOREAPP)
            {
                // An unlicenced build gets the localized test-version suffix in parentheses;
                // licenced builds pick Standard or Professional by AppType, and any other AppType
                // gives an empty suffix.
                if (!_isLicenced)
                {
                    result = $" ({Resources.NagDialog_Testversion})";                        
                }
                else if (Model.LicensingAppData.AppType == AppType.NotCommercial)
                {
                    result = " (Standard Edition)";
                    LicInfo = Resources.NagDialog_VersionInfo_Personal;
                }
                else if (Model.LicensingAppData.AppType == AppType.Commercial)
                {
                    result = " (Professional Edition)";
                    LicInfo = Resources.NagDialog_VersionInfo_Commercial;
                }
            }
            return result;
        }
    }

    public string RegisteredFor
    {
        get
        {
            string result = "";

            if (FormMakerLogic.Consts.WINSTOREAPP)
            {
                result += "Microsoft Store Edition";
            }
            else
            {
                result = Resources.AboutDialog_RegisteredFor;

                // Without a licence the licence info line is collapsed; with one, a null Model or
                // RegistrationInfos leaves only the label followed by a space.
                if (!_isLicenced)
                {
                    result = $"{result} {Resources.About_NoValidRegistration}";
                    IsLicInfoVisible = Visibility.Collapsed;
                }
                else result = $"{result} {Model?.RegistrationInfos?.RegistrationName}";
            }
            return result;
        }
    }

    public string LicInfo
    {
        get => _licInfo;
        set => Set(() => LicInfo, ref _licInfo, value);
    }

    public Visibility IsLicInfoVisible
    {
        get => _isLicInfoVisiable;
        set => Set(() => IsLicInfoVisible, ref _isLicInfoVisiable, value);
    }

    public AboutWindowViewModel()
    {
        LicenceChecker _licenceChecker = new(Model.LicensingAppData);
        if (_licenceChecker.IsFreeUpdateTimeSpan()) _isLicenced = true;
    }

    public string HyperlinkURL => Resources.Shop_URL;

    public string HyperlinkText => "Internet: " + Resources.Shop_URL;
}
