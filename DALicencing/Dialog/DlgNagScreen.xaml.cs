using DALicencing.LicenceLogic;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace DALicencing.Dialog
{
    /// <summary>
    /// Reminder of the test version: title, text, image and purchase link of LicensingAppData, and
    /// an activation by name and key through LicenceChecker.
    /// </summary>
    public partial class DlgNagScreen : Window
    {
        private readonly LicensingAppData _data;

        /// <summary>
        /// Raised after an activation attempt; the argument is a boxed bool telling whether the
        /// copy is activated now.
        /// </summary>
        public event EventHandler<object> LicensingSucceeded;

        public DlgNagScreen(LicensingAppData data)
        {
            InitializeComponent();
            _data = data;
            Title = data.NagScreenTitle;
            TextTitle.Text = data.NagScreenTitle;
            TextDescription.Text = data.NagScreenDescriptionText;
            RunPurchase.Text = data.PurchaseLink;
            // The programs build the image path from the working directory, so the file may be missing.
            if (File.Exists(data.Image))
            {
                ImageNag.Source = new BitmapImage(new Uri(Path.GetFullPath(data.Image)));
            }
        }

        private void LinkPurchase_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(_data.PurchaseLink);
        }

        private async void ButtonActivate_Click(object sender, RoutedEventArgs e)
        {
            LicenceChecker checker = new LicenceChecker(_data);
            ButtonActivate.IsEnabled = false;
            TextResult.Text = await checker.Activate(TextName.Text.Trim(), TextKey.Text.Trim());
            ButtonActivate.IsEnabled = true;
            LicensingSucceeded?.Invoke(this, checker.RegistrationInfos != null);
        }
    }
}
