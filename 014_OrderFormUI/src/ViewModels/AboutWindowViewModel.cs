/*
 * View model for the About window that turns licence state into display text. The constructor
 * fixes the licensed flag once. The VersionText and RegisteredFor getters read that flag and, as
 * side effects, set LicInfo and IsLicInfoVisible, which notify the bound view. Store builds skip
 * these licence checks.
 */
using CalroTro;
using FormMakerLogic.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Views;
using OrderFormLogic;
using OrderFormLogic.Model;
using OrderFormUI.Dialogs;
using OrderFormUI.Properties;
using System;
using System.Windows;
using LanleBex;
using DALicencing.LicenceLogic;

namespace OrderFormUI.ViewModels
{
  public class AboutWindowViewModel : AViewModelBase
  {
		private string _licInfo;
    private Visibility _isLicInfoVisiable;
    /// <summary>
    /// True only when the constructor's licence check reports the free-update period; it is never
    /// changed afterwards.
    /// </summary>
    private readonly bool _isLicenced;

    public string Version
    {
      get
      {
        return "4.16.0";
      }
	  }

    public string VersionText
    {
      get
      {
        var ret = "";
        if (!OfConsts.WINSTOREAPP)
        {
          if (!_isLicenced)
          {
            ret = " (" + Resources.NagDialog_Testversion + ")";
          }
          else
          {
            // The edition suffix and LicInfo come from the licensed app type; any other type
            // leaves the suffix empty and LicInfo unchanged.
            switch (Model.LicensingAppData.AppType)
            {
              case DALicencing.LicenceLogic.AppType.private_:
                ret = " (Standard Edition)";
                LicInfo = Resources.NagDialog_VersionInfo_Personal;
                break;

              case DALicencing.LicenceLogic.AppType.commercial:
                ret = " (Professional Edition)";
                LicInfo = Resources.NagDialog_VersionInfo_Commercial;
                break;
            }
          }
        }
        return ret;
      }
    }

    public string RegisteredFor
    {
      get
      {
        string result = "";
        if (OfConsts.WINSTOREAPP)
        {
          result += "Microsoft Store Edition";
        }
        else
        {
          result = Resources.AboutDialog_RegisteredFor;
          // The visibility field defaults to Visible, so reading this getter while unlicensed is
          // what collapses the licence info block.
          if (!_isLicenced)
          {
            result = result + " " + Resources.About_NoValidRegistration;
            IsLicInfoVisible = Visibility.Collapsed;
          }
          else
          {
            result = result + " " + this.Model?.RegistrationInfos?.RegistrationName;
          }
        }
        return result;
      }
    }

		public string FreeUpdatesUntil
    {
      get
      {
        // This line depends on the model's IsLicensed flag, not on _isLicenced; anything other
        // than true, including a null model, yields an empty string.
        if (this.Model?.IsLicensed != true) return "";

        return Resources.AboutWindowViewModel_FreeUpdatesUntil_Purchase_date + " " + this.Model?.RegistrationInfos?.PurchDateAsDate.ToShortDateString() + " - " +
               Resources.AboutWindowViewModel_FreeUpdatesUntil_free_updates_until + " " + this.Model?.RegistrationInfos?.EndOfFreeUpdate.ToShortDateString();
      }
    }

		public string LicInfo
		{
			get { return _licInfo; }
			set { Set(() => LicInfo, ref _licInfo, value); }
    }

    public Visibility IsLicInfoVisible
    {
      get { return _isLicInfoVisiable; }
      set { Set(() => IsLicInfoVisible, ref _isLicInfoVisiable, value); }
    }

    public AboutWindowViewModel()
    {
      // Model is read during construction, so the project logic singleton must already hold a
      // model with licensing data.
      var lcCheck = new LicenceChecker(this.Model.LicensingAppData);
      if(lcCheck.IsFreeUpdateTimeSpan())
      {
        _isLicenced = true;
      }
    }

    public string HyperlinkURL
    {
      get
      {
        return Resources.Shop_URL;
      }
    }

    public string HyperlinkText
    {
      get
      {
        return "Internet: " + HyperlinkURL;
      }
    }
  }
}
